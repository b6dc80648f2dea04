/*
 * Shows a temporary unlock notice: a background holding an icon on its own backdrop, plus a
 * localized message. Show picks the icon and text from a category derived from the unlock id,
 * fades the notice in over half a second and starts a countdown. When the countdown runs out, the
 * notice fades out and is hidden once alpha reaches zero.
 */
using System;
using System.Linq;

using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class UnlockView : AbstractApplicationComponent
    {
        private const string BASE_NAME = "Unlock";

        private Sprite _background = null;
        private Sprite _iconBackground = null;
        private Sprite _icon = null;
        private BorderedLabel _message = null;

        private ContinuesEaser _fader = null;
        /// <summary>
        /// Seconds left before fading out; -1 means no countdown is running.
        /// </summary>
        private float _duration = -1;

        public UnlockView(AbstractGameApplication application) : base(application)
        { }

        public override void Init()
        {
            InitGuiElements();
            InitFader();
            base.Init();
        }

        private void InitFader()
        {
            _fader = new ContinuesEaser(easer => Alpha = easer.Current);
            _fader.OnEaseDone += easer => { if (easer.Current == 0f) Visible = false; };
            Visible = false;
            Alpha = 0f;
        }

        private void InitGuiElements()
        {
            _background = Application.GuiSystem.CreateSprite("Unlock/Background", true);
            
            _iconBackground = Application.GuiSystem.CreateSprite("Unlock/IconBackground", _background, true);
            // Each child sits one ZDepth below its parent: background, then icon background, then
            // icon; the message is also one below the background.
            _iconBackground.ZDepth = _background.ZDepth - 1; 

            _icon = Application.GuiSystem.CreateSprite("Unlock/Icon", _iconBackground, true);
            _icon.ZDepth = _iconBackground.ZDepth - 1;
            
            _message = Application.GuiSystem.CreateBorderedLabel("Unlock/Message", true);
            _message.Parent = _background;
            _message.ZDepth = _background.ZDepth - 1; 
        }

        public override void OnLateUpdate()
        {
            _fader.Update(Application.GuiSystem.DeltaTime);
            // The fade still advances when no countdown is running.
            if (_duration == -1f)
                return;

            _duration -= Application.GuiSystem.DeltaTime;
            if (_duration <= 0f)
            {
                _duration = -1f;
                Hide();
            }
        }

        public void Show(string unlockId = "default", float duration = 3f)
        {
            _duration = duration;
            // Both lookups use the mapped category; e.g. "soundtrack_1" maps to "music", giving
            // the texture "unlock/music" and the string key "unlock_music".
            _icon.TextureAtlas = Application.ResourceManager.GetGuiTexture("unlock/" + MapUnlockId(unlockId));
            _message.Text = Application.ResourceManager.GetLocalizedString("unlock_" + MapUnlockId(unlockId));
            Visible = true;
            // Alpha restarts at zero, so a repeated Show fades in again from transparent and
            // restarts the countdown.
            Alpha = 0f;
            _fader.Ease(0f, 1f, .5f);
        }

        private string MapUnlockId(string unlockId)
        {
            // The checks run in order and match substrings case-sensitively, so "art_soundtrack"
            // maps to "photo"; ids that match nothing, including "default", map to "default".
            if (unlockId.Contains("gallery") || unlockId.Contains("art"))
                return "photo";
            else if (unlockId.Contains("soundtrack"))
                return "music";
            else if (unlockId.Contains("raven_in_concert"))
                return "movie";
            else
                return "default";
        }

        public void Hide()
        {
            // Fades from full alpha regardless of the current value, over 0.5 seconds.
            _fader.Ease(1f, 0f, .5f);
        }

        private bool Visible
        {
            get { return _background.Visible; }
            set
            {
                _background.Visible = value;
                _iconBackground.Visible = value;
                _icon.Visible = value;
                _message.Visible = value;
            }
        }

        /// <summary>
        /// Write-only: sets the same alpha on all four elements and keeps their own RGB.
        /// </summary>
        private float Alpha
        {
            set
            {
                _background.Color = ColorUtil.ChangeAlpha(_background.Color, value);
                _iconBackground.Color = ColorUtil.ChangeAlpha(_iconBackground.Color, value);
                _icon.Color = ColorUtil.ChangeAlpha(_icon.Color, value);
                _message.Color = ColorUtil.ChangeAlpha(_message.Color, value);
            }
        }
    }
}
