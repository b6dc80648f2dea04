/*
 * Shows subtitle-style spoken text in up to three bordered label lines attached to the status bar
 * sprite, and moves the bar up to make room for extra lines. It is enabled while the current
 * context's sequence player is active; during that time a click can skip the sequence and it
 * claims the escape action. The allowed line length depends on the screen height and the GUI width
 * ratio, and it is recomputed on every config change.
 */
using System;

using UnityEngine;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.View.Properties;
using SequenceSettings = GalsaNia.UnityPlugins.Game.View.Properties.GlobalSequenceSettings;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(IngameGui))]
    public class SequenceView : AbstractApplicationComponent
    {
        /// <summary>
        /// Maximum characters per line for each screen height band, before scaling by the GUI width
        /// ratio.
        /// </summary>
        private const int LONG_LENGTH = 120;
        private const int MIDDLE_LENGTH = 90;
        private const int SHORT_LENGTH = 70;

        private ActionSequencePlayer _player;
        private int _maxTextLength = LONG_LENGTH;
        private bool _enabled = false;

        private SequenceSettings _settings = null;
        private BorderedLabel _line1 = null;
        private BorderedLabel _line2 = null;
        private BorderedLabel _line3 = null;
        
        /// <summary>
        /// ClearSpokenText resets the status bar position only for callers whose priority is at
        /// least this value; the default of -1 lets every default call through.
        /// </summary>
        private int _priority = -1;

        /// <summary>
        /// The status bar Y as read in InitLabels; the two-line and three-line layouts raise the
        /// bar by 40 or 80 from this value.
        /// </summary>
        public int _defaultYPosition = -1;

        public SequenceView(AbstractGameApplication application)
            : base(application)
        { }

        public void SetPriority(int priority)
        { 
            _priority = priority;
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            // Stays disabled until the new player reports itself active.
            _enabled = false;
            _player = newContext.SequencePlayer;
            if (oldContext != null)
            {
                oldContext.SequencePlayer.ActiveChanged -= new ActionSequencePlayer.SequencePlayerActiveChanged(OnSequencePlayerActiveChanged);
            }

            newContext.SequencePlayer.ActiveChanged += new ActionSequencePlayer.SequencePlayerActiveChanged(OnSequencePlayerActiveChanged);
        }
		
		public override void Init()
		{
            // The settings must load before the labels, which read their font, material and size
            // from them.
            _settings = Application.GuiSystem.LoadGlobalSettings<SequenceSettings>("Sequence/Settings");
            InitBackground();
            InitLabels();
            // OnQuit passes the same action, handler and value 50 again when it unregisters.
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);

            UpdateReferenceHeight(Application.Config.Data.Resolution);
			base.Init();
		}

        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            UpdateReferenceHeight(newConfig.Resolution);
        }

        private void UpdateReferenceHeight(Resolution res)
        {
            // Bands: a height above 1000 gives 120, above 800 gives 90, and anything else gives
            // 70; exactly 1000 falls to 90 and exactly 800 to 70.
            if (res.height > 1000)
                _maxTextLength = LONG_LENGTH;
            else if (res.height > 800)
                _maxTextLength = MIDDLE_LENGTH;
            else
                _maxTextLength = SHORT_LENGTH;

            // Example: a height of 1080 gives 120; with a reference width of 1920 and a ratio
            // width of 1440 this becomes round(120 × 1.333) = 160.
            _maxTextLength = Mathf.RoundToInt(_maxTextLength * ((float)Application.GuiSystem.Settings.ReferenceWidth / (float)Application.GuiSystem.Settings.RatioWidth));
        }

        private void InitBackground()
        {

        }

        private void InitLabels()
        {
            // The status bar sprite must already exist here; its current Y becomes the one-line
            // position.
            _defaultYPosition = Application.StatusbarView.Statusbar.Y;
            
            _line1 = new BorderedLabel("Sequence/Line1", _settings.DefaultTextFont, _settings.DefaultTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_line1);
            // Each line is parented to the status bar one ZDepth below it, so it moves with the
            // bar.
            _line1.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 1;
            _line1.Parent = Application.StatusbarView.Statusbar;
            _line1.FontSize = _settings.FontSize;

            _line2 = new BorderedLabel("Sequence/Line2", _settings.DefaultTextFont, _settings.DefaultTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_line2);
            _line2.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 1;
            _line2.Parent = Application.StatusbarView.Statusbar;
            _line2.FontSize = _settings.FontSize;

            _line3 = new BorderedLabel("Sequence/Line3", _settings.DefaultTextFont, _settings.DefaultTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_line3);
            _line3.ZDepth = Application.StatusbarView.Statusbar.ZDepth - 1;
            _line3.Parent = Application.StatusbarView.Statusbar;
            _line3.FontSize = _settings.FontSize;
        }

        public override void OnQuit()
        {
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            _line1.Text = "";
            _line2.Text = "";
            _line3.Text = "";
        }

        internal void SetSpokenText(SpokenTextAsset text)
        {
            string localText = Application.ResourceManager.GetLocalizedString(text);
            SetSpokenText(localText);
        }

        internal void SetSpokenText(string localText)
        {
            // With the text language set to "off", nothing is changed or shown.
            if (Application.Config.Data.TextLang != "off")
            {
                // With a limit of 120: 100 characters use one line, 200 are split into two halves,
                // and 250 into three parts.
                if (localText.Length < _maxTextLength)
                {
                    Application.StatusbarView.Statusbar.Y = _defaultYPosition;
                    _line1.Text = localText;
                    _line2.Text = "";
                    _line3.Text = "";
                }
                else if (localText.Length < 2 * _maxTextLength)
                {
                    Application.StatusbarView.Statusbar.Y = _defaultYPosition - 40;
                    string[] splitString = StringUtil.SplitHalf(localText);
                    _line1.Text = splitString[0];
                    _line2.Text = splitString[1];
                    _line3.Text = "";
                }
                else
                {
                    Application.StatusbarView.Statusbar.Y = _defaultYPosition - 80;
                    string[] splitString = StringUtil.SplitXWays(localText, 3);
                    _line1.Text = splitString[0];
                    _line2.Text = splitString[1];
                    _line3.Text = splitString[2];
                }
                // Shows only the lines that received non-empty text.
                Show();
            }
        }

        internal void ClearSpokenText(int priority = 0)
        {
            // Example: with the priority set to 5, a default call with 0 leaves the bar where it
            // is, but the text is still cleared.
            if (priority >= _priority)
                Application.StatusbarView.Statusbar.Y = _defaultYPosition;
            _line1.Visible = false;
            _line2.Visible = false;
            _line1.Text = "";
            _line2.Text = "";
            _line3.Text = "";
        }

        internal void SetStubText(string text)
        {
            _line1.Visible = true;
            _line1.Text = "* " + text + " *";
        }

        internal void ClearStubText()
        {
            _line1.Visible = false;
            _line2.Visible = false;
        }

        internal bool Clicked()
        {
            // A click skips the running sequence only while it is enabled and its player does not
            // allow interaction; the result tells the caller whether a skip happened.
            if (_enabled && Context != null && !Context.SequencePlayer.MayInteract())
            {
                Context.SequencePlayer.Skip();
                return true;
            }
            else
                return false;
        }

        private void OnSequencePlayerActiveChanged(object sender, SequencePlayerActiveChangedEventArgs e)
        {
            if (e.Active)
                Show();
            else
                ClearSpokenText();
            // The enabled flag follows the player's active flag and is set after showing or
            // clearing.
            _enabled = e.Active;
        }

        private void Show()
        {
            _line1.Visible = !String.IsNullOrEmpty(_line1.Text);
            _line2.Visible = !String.IsNullOrEmpty(_line2.Text);
            _line3.Visible = !String.IsNullOrEmpty(_line3.Text);
        }

        private bool OnInputActionActivated(InputAction action, bool handled)
        {
            // Returns true only while a sequence is active.
            return _enabled;
        }
    }
}
