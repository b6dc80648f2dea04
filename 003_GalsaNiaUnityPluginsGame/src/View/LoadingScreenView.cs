/*
 * Shows a full-screen loading overlay whose visibility follows the application's Loading state.
 * Init builds a background, a layer and a label, each parented to the one before, and one easer
 * drives a shared Alpha across all three. When a fade-out reaches zero, the easer's done callback
 * hides them. OnApplicationStateChanged calls Enable or Disable, which pair the overlay fade with
 * the BusyView tip display. OnLateUpdate advances the fade every frame and, only while enabled,
 * appends an animated dot suffix to the localized text once per second, while SetTargetedChapter
 * swaps the background texture and unloads the previous one.
 */
using UnityEngine;

using GalsaNia;
using GalsaNia.UnityPlugins;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.InputProvider;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class LoadingScreenView : AbstractApplicationComponent
    {
        /// <summary>
        /// Seconds left before the next dot step; it counts down by GUI delta time and resets to 1
        /// after each step, so the first dots appear one second after start.
        /// </summary>
        private float   _delay      = 1f;
        private string  _dots       = "";
        /// <summary>
        /// Localized base text, kept so that each dot step can rebuild the label as base text plus
        /// suffix.
        /// </summary>
        private string  _text       = null;

        private BorderedLabel   _label      = null;
        private Sprite          _layer      = null;
        private Sprite          _background = null;
        /// <summary>
        /// Starts true, so the first non-Loading state change still runs Disable; Hide then does
        /// nothing because the sprites have not been shown.
        /// </summary>
        private bool            _enabled    = true;

        #region >>> PUBLIC <<<

        public LoadingScreenView(AbstractGameApplication application) : base(application)
        {
        }

        public override void Init()
        {   
            // The background is created first because UpdateBackgroundSize needs it and the layer
            // takes its ZDepth and parent from it.
            _background                 = Application.GuiSystem.CreateSprite("LoadingScreen/Background", true);
            UpdateBackgroundSize();

            _layer                      = Application.GuiSystem.CreateSprite("LoadingScreen/Layer", true);
            // Each child gets a ZDepth one below its parent and is attached to it, so moving or
            // hiding the background carries the rest.
            _layer.ZDepth               = _background.ZDepth - 1;
            _layer.Parent               = _background;

            _label                      = Application.GuiSystem.CreateBorderedLabel("LoadingScreen/Label", true);
            _label.ZDepth               = _layer.ZDepth - 1;
            _label.Parent               = _layer;

            // On every update the easer writes its current value into Alpha for all three sprites.
            _easer                      = new EaseUtil.ContinuesEaser(easer => Alpha = easer.Current);
            _easer.OnEaseDone          += easer => {
                // Only a fade that ends at zero hides the sprites; a finished fade-in leaves them
                // shown.
                if (easer.Current == 0f) Visible = false;
            };

            // Starts transparent and hidden until the first Enable.
            Alpha                       = 0f;
            Visible                     = false;
            UpdateText();

            base.Init();
        }
        
        #endregion

        #region >>>> APPLICATIONCOMPONENT EVENTS <<<<

        private void UpdateText()
        {
            _label.Text = _text = Application.ResourceManager.GetLocalizedString("loading");
        }

        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            UpdateBackgroundSize();
        }

        private void UpdateBackgroundSize()
        {
            _background.Width = Application.GuiSystem.Settings.RatioWidth;
            _background.Height = Application.GuiSystem.Settings.ReferenceHeight;
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            // Entering Loading always runs Enable, even when already enabled, which restarts the
            // fade-in; any other state disables only once.
            if (newState == ApplicationState.Loading) Enable();
            else if (_enabled) Disable();
        }

        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            // Replaces the label with the new-language text without dots; the next dot step
            // reattaches the current suffix.
            UpdateText();
        }

        public override void OnLateUpdate()
        {
            // The easer advances before the enabled check so that a fade-out started by Disable
            // still finishes and hides the sprites.
            _easer.Update(Application.GuiSystem.DeltaTime);

            if (!_enabled) return;
            if (_delay > 0f)
            {
                _delay -= Application.GuiSystem.DeltaTime;
            }
            else
            {
                // Each step adds two characters, so the suffix grows " ." to " . ." to " . . .";
                // at length 6 it is cleared and restarts at one dot.
                if (_dots.Length > 4) _dots = "";
                _dots += " .";

                _label.Text    = _text + _dots;
                _delay         = 1f;                
            }
        }

        #endregion
        
        #region >>> LOADING STATE -> SHOW - HIDE <<<

        public void Enable()
        {
            _enabled = true;
            Show();

        }

        public void Disable()
        {
            Hide();
            _enabled= false;
        }

        public void Show()
        {
            // Random.Range with int bounds excludes the upper one, so the tip key ends in a number
            // from 1 to 7.
            Application.BusyView.Show(string.Format("{0} {1}", 
                Application.ResourceManager.GetLocalizedString("loading_tip"),
                Application.ResourceManager.GetLocalizedString("loading_tip_" + UnityEngine.Random.Range(1, 8))),
                                        -1f, false);
            // Resets to transparent and fades in over half a second, even if the overlay was
            // already visible.
            Alpha               = 0f;
            Visible             = true;
            _easer.Ease(0f, 1f, 0.5f);
        }

        public void Hide()
        {
            // Skips the BusyView and the fade when the overlay was never shown.
            if (Visible) 
            {
                Application.BusyView.Hide();
                // Always fades from full opacity to zero over half a second; the done callback
                // then hides the sprites.
                _easer.Ease(1f, 0f, 0.5f);
            }
        }

        #endregion

        #region >>> SUB <<<

        private bool Visible
        {
            // Reads only the background, since the setter keeps all three sprites equal.
            get { return _background.Visible; }

            set
            {
                _background.Visible     = value;
                _layer.Visible          = value;
                _label.Visible          = value;
            }

        }

        /// <summary>
        /// Write-only; the easer callback is its user, and it sets the alpha of all three colours
        /// together.
        /// </summary>
        private float Alpha
        {
            set { 
                _background.Color   = ColorUtil.ChangeAlpha(_background.Color, value); 
                _layer.Color        = ColorUtil.ChangeAlpha(_layer.Color, value); 
                _label.Color        = ColorUtil.ChangeAlpha(_label.Color, value); 
            }
        }

        private EaseUtil.ContinuesEaser _easer;

        public void SetTargetedChapter(string chapter)
        {
            // For example, "abschnitt_03" selects background01; any name not listed, null
            // included, falls to background04.
            switch(chapter)
            {
                case "abschnitt_00":
                case "abschnitt_01":
                    SetLoadingScreenBackground("background00");
                    break;
                case "abschnitt_02":
                case "abschnitt_03":
                    SetLoadingScreenBackground("background01");
                    break;
                case "abschnitt_05":
                    SetLoadingScreenBackground("background02");
                    break;
                case "abschnitt_06":
                    SetLoadingScreenBackground("background03");
                    break;
                default:
                    SetLoadingScreenBackground("background04");
                    break;
            }
        }

        private void SetLoadingScreenBackground(string resource)
        {
            // A loaded texture with a different name is detached and unloaded before the new one
            // is fetched, so two backgrounds are not held at once.
            if (_background.TextureAtlas != null && _background.TextureAtlas.name != resource)
            {
                Texture unload = _background.TextureAtlas;
                _background.TextureAtlas = null;
                Resources.UnloadAsset(unload);
            }
            // Loads only when the slot is empty or the name still differs; requesting the texture
            // already shown does nothing.
            if (_background.TextureAtlas == null || _background.TextureAtlas.name != resource)
                _background.TextureAtlas = Application.ResourceManager.GetGuiTexture("menu/loading/" + resource);
        }


        #endregion
        
    }
}
