/*
 * Wraps the application's video player with click-to-toggle playback and a fading play/pause icon
 * overlay. Init takes the player and builds the overlay sprite and its two textures. Enable
 * subscribes to GUI clicks and must come before Play, Pause and Stop, which do nothing while
 * disabled. A click whose first picked item's name ends in "Background" toggles playback and shows
 * the matching icon, and OnLateUpdate advances the lazily created fader and counts down a delay
 * after which the play icon fades out. Disable unsubscribes, unloads the player and fades the
 * overlay away.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using GalsaNia;
using GalsaNia.UnityPlugins;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.Media;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(AbstractVideoPlayer))]
    public class MediaPlayerView : AbstractApplicationComponent
    {
        #region >>> PUBLIC <<<

        public MediaPlayerView(AbstractGameApplication application) : base(application) 
        {
        }

        public override void Init()
        {
            _player = Application.VideoPlayer;
            InitOverlay();
        
            base.Init();
        }
        
        #endregion

        #region >>>> APPLICATIONCOMPONENT EVENTS <<<<

        public override void OnLateUpdate()
        {
            // The fader exists only after the first ShowOverlay, hence the null check.
            if (_overlayFader != null) _overlayFader.Update(Time.deltaTime);
            // A positive delay is set only by Play with an overlay; when it runs out the play icon
            // fades out, so it shows for about two seconds.
            if (_delay > 0f)
            {
                _delay -= Time.deltaTime;
                if (_delay <= 0f) 
                {
                    _delay = 0;
                    HideOverlay();
                }
            }
        }

        #endregion

        #region >>> CONTROL <<<

        private void TogglePlayPause()
        {
            // A toggle into playback asks for the play icon, while Pause always shows its icon.
            if (_player.IsPlaying()) Pause(); else Play(true);
        }

        #endregion

        #region >>> SHOWN BY SETTINGS <<<

        public void Show()
        {
        }

        public void Hide()
        {
            // Skips hiding when no overlay is on screen.
            if (_overlay.Visible) HideOverlay();
        }
        #endregion

        #region >>> EVENTS <<<

        public void Enable()
        {
            _enabled = true;
            // Clicks reach this view only between Enable and Disable.
            Application.GuiSystem.OnGuiItemClicked += OnGuiItemClicked;
        }

        public void Disable()
        {
            Application.GuiSystem.OnGuiItemClicked -= OnGuiItemClicked;
            // The player is unloaded before the flag is cleared, because the guarded methods stop
            // working once _enabled is false.
            _player.Unload();
            Hide();
            _enabled = false;
        }

        #endregion

        #region >>> SUB <<<

        #region > OVERLAY <

        /// <summary>
        /// Built on first use; its callback writes the eased value into the overlay's alpha.
        /// </summary>
        private EaseUtil.ContinuesEaser _OverlayFader
        {
            get
            {
                if (_overlayFader == null)
                {
                    _overlayFader                  = new EaseUtil.ContinuesEaser(
                        
                        easer => _overlay.Color     = ColorUtil.ChangeAlpha(_overlay.Color, easer.Current)
                    
                    );
                    // Reaching zero hides the overlay and detaches it from the screen; ShowOverlay
                    // attaches it again.
                    _overlayFader.OnEaseDone      += easer => {
                        if (easer.Current == 0f) 
                        {
                            _overlay.Visible = false;
                            _overlay.Parent = null;
                        }
                    };   
                }
                return _overlayFader;
            }
        }

        private void InitOverlay()
        {
            _overlay            = new Sprite("MediaPlayer/Overlay");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_overlay);
            // Starts fully transparent so that the first fade-in begins from nothing.
            _overlay.Color      = ColorUtil.ChangeAlpha(_overlay.Color, 0f);

            _overlayPlay        = Application.ResourceManager.GetGuiTexture("mediaplayer/overlay_play");
            _overlayPause       = Application.ResourceManager.GetGuiTexture("mediaplayer/overlay_pause");
        }

        private void ShowOverlay(Texture overlayTexture)
        {
            // The overlay is attached to the GUI screen only while it is in use.
            _overlay.Parent     = Application.GuiSystem.Screen;
            _overlay.TextureAtlas = overlayTexture;
            _overlay.Visible    = true;
            // Always fades in from zero over half a second, so switching icons restarts the fade.
            _OverlayFader.Ease(0f, 1f, 0.5f);
        }

        private void HideOverlay()
        {
            // Fades out only when some alpha is left; a paused overlay stays until Play or Hide.
            if (_overlay.Color.a > 0f) _OverlayFader.Ease(1f, 0, 0.5f);
        }

        #endregion
        
        #region > EVENTS <

        private void OnGuiItemClicked(List<Drawable> _picks)
        {
            // Only the first picked item is checked, and any name ending in "Background" counts.
            if (_picks.First().Name.EndsWith("Background")) TogglePlayPause();
        }

        #endregion

        #endregion
       
        #region >>> INTERFACE <<<

        internal void SetResouces(params string[] resouces)
        {
            _player.Unload();
            // Only the first resource is loaded; any further arguments are ignored.
            _player.Load(resouces[0]);
        }

        internal void Play(bool overlay = false)
        {
            if (_enabled && !_player.IsPlaying())
            {
                _player.Play();

                if (overlay)
                {
                    ShowOverlay(_overlayPlay);
                    // Gives the play icon two seconds before OnLateUpdate fades it out.
                    _delay      = 2f;
                }
            }
        }

        internal void Pause()
        {
            if (_enabled && _player.IsPlaying()) 
            {
                _player.Pause();
                // The pause icon gets no delay, so it stays on screen while paused.
                ShowOverlay(_overlayPause);
            }
        }

        internal void Stop()
        {
            if (_enabled) _player.Stop();
        }

        /// <summary>
        /// Asks the player directly and, unlike the control methods, does not check _enabled.
        /// </summary>
        internal bool isPlaying { get { return _player.IsPlaying(); } }

        #endregion

        #region >>> VARS <<<

        /// <summary>
        /// Starts false, so playback control is off until Enable.
        /// </summary>
        private bool                            _enabled        = false;
        private AbstractVideoPlayer             _player         = null;
        private Texture                         _overlayPlay    = null;
        private Texture                         _overlayPause   = null;
        private float                           _delay          = 0f;

        private Sprite                          _overlay        = null;
        private EaseUtil.ContinuesEaser         _overlayFader   = null;

        #endregion
    }
}
