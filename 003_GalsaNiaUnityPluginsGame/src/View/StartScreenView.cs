/*
 * Shows a full-screen start background that fades in when the application enters the Start state,
 * together with a localized start message in the sequence text area. While it is shown, the escape
 * action moves the application to the main menu. Every other state change fades the background
 * out, clears the message and unregisters the escape handler.
 */
using System;

using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.InputProvider;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
	[RequireApplicationComponent(typeof(GuiSystem))]
	public class StartScreenView : AbstractApplicationComponent
	{
        private Sprite _background = null;

        private ContinuesEaser _fader = null;
        
        public StartScreenView(AbstractGameApplication application)
			: base(application)
		{ }
        
        public override void Init()
        {
            InitBackground();
            _fader = new ContinuesEaser(easer => _background.Color = ColorUtil.ChangeAlpha(_background.Color, easer.Current));
            // When a fade ends at zero alpha, the background is detached from the screen.
            _fader.OnEaseDone += new Action<ContinuesEaser>(easer => { if (easer.Current == 0f) _background.Parent = null; });
            base.Init();
        }
        
        private void InitBackground()
        {
            _background = Application.GuiSystem.CreateSprite("Start/Background", true);
            // Starts detached; Show attaches it to the screen.
            _background.Parent = null;
            UpdateBackgroundSize();
        }

        public override void OnLateUpdate()
        {
            _fader.Update(Application.GuiSystem.DeltaTime);
        }

		public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
		{
            UpdateBackgroundSize();
		}
		
		public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
		{
            if (newState == ApplicationState.Start)
                Show();
            else
                Hide();
		}
		
		public void Show()
		{
            _background.Parent = Application.GuiSystem.Screen;
            // Always fades from 0 to 1 over 0.5 seconds.
            _fader.Ease(0f, 1f, .5f);
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            Application.SequenceView.SetSpokenText(Application.ResourceManager.GetLocalizedString("startscreen_message"));
		}
        
        public void Hide()
        {
            Application.SequenceView.ClearSpokenText();
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            _fader.Ease(1f, 0f, .5f);
        }
        
        private void UpdateBackgroundSize()
        {
            _background.Width = Application.GuiSystem.Settings.ReferenceWidth;
            // Sized to the reference width by the ratio height; this runs again on each screen
            // resolution change.
            _background.Height = Application.GuiSystem.Settings.RatioHeight;
        }

        protected virtual bool OnInputActionActivated(InputAction action, bool handled)
        { 
            // Subclasses can override this; the base version switches to MainMenu and returns
            // true.
            Application.SetApplicationState(ApplicationState.MainMenu);
            return true;
        }
    }
}
