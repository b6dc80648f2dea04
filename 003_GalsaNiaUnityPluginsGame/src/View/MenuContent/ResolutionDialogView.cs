/*
 * Confirmation dialog shown after the screen resolution changes, with a yes button, a no button
 * and a countdown. OnConfigChanged spots a new resolution, keeps the previous one in
 * _oldResolution and starts a TIMEOUT-second countdown, which OnLateUpdate runs down each frame
 * and prints. Yes calls Confirm, which stops the countdown and returns to the menu for the current
 * application state. No, or running out of time, writes _oldResolution back into the config and
 * the screen. All elements hang under one hidden content sprite, and in controller mode a
 * selection indicator sprite follows the picked button.
 */
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.Util;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent {
	class ResolutionDialogView : AbstractMenuContentView {

		/// <summary>
		/// The offset between the selection indicator and the label's left border.
		/// Substructs selection indicators width and selected labels width.
		/// </summary>
		private const int SELECTION_INDICATOR_OFFSET = -10;

		/// <summary>
		/// Seconds the user has to confirm; it is counted down with the GUI delta time, so the
		/// label first reads 15.
		/// </summary>
		private const float TIMEOUT = 15;

		/// <summary>
		/// Used to revert changes if message has timed out or no is selected.
		/// </summary>
		private Resolution _oldResolution;

		/// <summary>
		/// Never shown or picked itself; it only serves as the common parent, and its ZDepth minus
		/// one gives the depth of every child.
		/// </summary>
		private Sprite _content = null;
		private BorderedLabel _message = null;
		private BorderedLabel _timeLabel = null;
		private InteractableLabel _yes = null;
		private InteractableLabel _no = null;

		private InteractionGroup _group = null;

		private Sprite _selectionIndicator = null;

		/// <summary>
		/// -1 is the sentinel for no running countdown; any other value is the number of seconds
		/// left.
		/// </summary>
		private float _time = -1f;

		public ResolutionDialogView (AbstractGameApplication application, string name) : base(application, name) {}

		/// <summary>
		/// A default Resolution means no change is pending, so this is true from a detected change
		/// until ReturnToMenu clears the stored value.
		/// </summary>
		public bool HasChanged {
			get { return !_oldResolution.Equals (default(Resolution)); }
		}

		/// <summary>
		/// Only the content sprite is attached to the outside parent; every child is re-attached to
		/// the content sprite on each set, and the indicator only if controller mode created it.
		/// </summary>
		public override AbstractGuiElement Parent {
			get {
				return _content.Parent;
			} 
			set {
				_content.Parent = value;
				_message.Parent = _content;
				_timeLabel.Parent = _content;
				_no.Parent = _content;
				_yes.Parent = _content;
				if (_selectionIndicator != null)
					_selectionIndicator.Parent = _content;
			}
		}

		/// <summary>
		/// The content sprite is left out because it is never visible.
		/// </summary>
		public override float Alpha {
			set {
				_message.Color = ColorUtil.ChangeAlpha (_message.Color, value);
				_timeLabel.Color = ColorUtil.ChangeAlpha (_timeLabel.Color, value);
				_yes.Color = ColorUtil.ChangeAlpha (_yes.Color, value);
				_no.Color = ColorUtil.ChangeAlpha (_no.Color, value);
				if (_selectionIndicator != null)
					_selectionIndicator.Color = ColorUtil.ChangeAlpha (_selectionIndicator.Color, value);
			}
		}

		/// <summary>
		/// The message label stands for the whole dialog, since every setter call changes all
		/// elements together.
		/// </summary>
		public override bool Visible {
			get { return _message.Visible; }
			set {
				_message.Visible = value;
				_timeLabel.Visible = value;
				_yes.Visible = value;
				_no.Visible = value;
				if (_selectionIndicator != null)
					_selectionIndicator.Visible = value;
			}
		}

		public override bool Pickable {
			set {
				_yes.Pickable = value;
				_no.Pickable = value;
			}
		}

		/// <summary>
		/// InitContent must run first because the other Init methods read _content.ZDepth, and the
		/// group can only be filled once both buttons exist.
		/// </summary>
		public override void OnInit () {
			InitContent ();
			InitMessage ();
			InitTimeLabel ();
			InitLeftLabel ();
			InitRightLabel ();

			_group = Application.MenuView.CreateInteractionGroup (AbstractMenuView.MenuStates.ResolutionDialog);
			// The group only tracks picks here; the selection indicator follows its Picked item,
			// not a selected one.
			_group.selectable = false;
			_group.Add (_yes);
			_group.Add (_no);

			UpdateText ();
		}

		/// <summary>
		/// The indicator is created or destroyed on entry because the input mode may have changed
		/// while the dialog was closed.
		/// </summary>
		public override void OnEnter () {
			if (Application.InputManager.IsController ())
				EnableControllerInterface ();
			else
				DisableControllerInterface ();
		}

		private void InitContent () {
			_content = new Sprite (Name + "/Content");
			Application.GuiSystem.CreateOrLoadProperties<SpriteProperties> (_content);
			_content.Visible = false;
			_content.Pickable = false;
		}

		private void InitMessage () {
			_message = new BorderedLabel (Name + "/Massage", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			_message.FontSize = 30;
			_message.HAnchor = Drawable.HorizontalAlignment.Center;
			_message.HOrigin = Drawable.HorizontalAlignment.Center;
			_message.VAnchor = Drawable.VerticalAlignment.Center;
			_message.VOrigin = Drawable.VerticalAlignment.Center;
			// The message sits 50 units above the centre, and the buttons sit 50 below it.
			_message.Y = -50;
			_message.ZDepth = _content.ZDepth - 1;
		}

		private void InitTimeLabel () {
			_timeLabel = new BorderedLabel(Name + "/Massage", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			_timeLabel.FontSize = 30;
			_timeLabel.HAnchor = Drawable.HorizontalAlignment.Center;
			_timeLabel.HOrigin = Drawable.HorizontalAlignment.Center;
			_timeLabel.VAnchor = Drawable.VerticalAlignment.Center;
			_timeLabel.VOrigin = Drawable.VerticalAlignment.Center;
			// No Y is set, so the countdown text keeps its default position between the message
			// and the buttons.
			_timeLabel.ZDepth = _content.ZDepth - 1;
		}

		private void InitRightLabel () {
			// The label name doubles as the localization key that UpdateText looks up.
			_no = new InteractableLabel ("menu_dialog_no", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			_no.FontSize = Application.MenuView.Settings.SubFontSize;
			_no.Colors = Application.MenuView.Settings.Colors;
			_no.BorderColors = Application.MenuView.Settings.BorderColors;
			_no.HAnchor = Drawable.HorizontalAlignment.Center;
			_no.HOrigin = Drawable.HorizontalAlignment.Center;
			_no.VAnchor = Drawable.VerticalAlignment.Center;
			_no.VOrigin = Drawable.VerticalAlignment.Center;
			_no.X = 100;
			_no.Y = 50;
			_no.ZDepth = _content.ZDepth - 1;
		}

		private void InitLeftLabel () {
			_yes = new InteractableLabel ("menu_dialog_yes", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
			_yes.FontSize = Application.MenuView.Settings.SubFontSize;
			_yes.Colors = Application.MenuView.Settings.Colors;
			_yes.BorderColors = Application.MenuView.Settings.BorderColors;
			_yes.HAnchor = Drawable.HorizontalAlignment.Center;
			_yes.HOrigin = Drawable.HorizontalAlignment.Center;
			_yes.VAnchor = Drawable.VerticalAlignment.Center;
			_yes.VOrigin = Drawable.VerticalAlignment.Center;
			_yes.X = -100;
			_yes.Y = 50;
			_yes.ZDepth = _content.ZDepth - 1;
		}

		/// <summary>
		/// Called once at init and again whenever the text language changes in the config.
		/// </summary>
		private void UpdateText () {
			_message.Text = Application.ResourceManager.GetLocalizedString ("message_resolution_changed");
			_yes.Text = Application.ResourceManager.GetLocalizedString (_yes.Name);
			_no.Text = Application.ResourceManager.GetLocalizedString (_no.Name);
		}

		public override void OnLateUpdate () {
			// The indicator is moved every frame, even while no countdown is running.
			UpdateSelectionIndicator ();

			// Check if in count down mode
			if (_time == -1)
				return;

			// Update countdown
			_time -= Application.GuiSystem.DeltaTime;
			// The format rounds to a whole number, so 14.6 seconds left shows as 15.
			_timeLabel.Text = string.Format ("{0:0}", _time);

			// Check time out
			if (_time <= 0) {
				// The timer is reset after reverting so that the revert happens only once per
				// countdown.
				RevertResolutionChange ();
				_time = -1;
			}
		}

		private void UpdateSelectionIndicator () {
			// The indicator only follows while the dialog is shown, controller mode is on and the
			// group reports a picked item.
			if (_message.Visible && _selectionIndicator != null && _group.Picked != null) {
				InteractableLabel label = _group.Picked as InteractableLabel;
				if (label != null) {
					_selectionIndicator.Y = label.Y;
					// Places the indicator left of the label: for the yes label at X -100 with
					// width 60 and an indicator 20 wide, X = -100 - (30 + 20 - 10) = -140.
					_selectionIndicator.X = label.X - (label.Width / 2 + _selectionIndicator.Width + SELECTION_INDICATOR_OFFSET);
				}
			}
		}

		private void RevertResolutionChange () {
			// Does nothing when no change is pending, for example after Confirm has cleared the
			// stored resolution.
			if (!_oldResolution.Equals (default(Resolution))) {
				Application.Config.Data.Resolution = _oldResolution;
				Application.Config.ApplyChanges ();
				// The config is updated and applied, and the window is resized to the same value.
				Application.SetResolution (Application.Config.Data.Resolution);
			}
		}

		public override void OnConfigChanged (ConfigData oldConfig, ConfigData newConfig) {
			// A new resolution that differs from the stored one is a fresh change; one equal to
			// the stored one is the revert arriving, which closes the dialog.
			if (!oldConfig.Resolution.Equals (newConfig.Resolution)) {
				if (!newConfig.Resolution.Equals (_oldResolution)) {
					// Example: switching from 1280x720 to 1920x1080 stores 1280x720 and restarts
					// the timer at 15.
					_oldResolution = oldConfig.Resolution;
					_time = TIMEOUT;
				} else {
					ReturnToMenu ();
				}
			}

			if (!oldConfig.TextLang.Equals (newConfig.TextLang))
				UpdateText ();

			if (newConfig.Input == InputType.Controller)
				EnableControllerInterface ();
			else if (newConfig.Input == InputType.Classic)
				DisableControllerInterface ();
		}

		private void DisableControllerInterface () {
			if (_selectionIndicator != null) {
				// The sprite is queued for destruction and detached, and the field is cleared so
				// the next enable builds a new one.
				Application.GuiSystem.AddToBeDestroyed (_selectionIndicator);
				_selectionIndicator.Parent = null;
				_selectionIndicator = null;
			}
		}

		private void EnableControllerInterface () {
			if (_selectionIndicator == null) {
				// No parent is given here; the Parent setter attaches the indicator to the content
				// sprite.
				_selectionIndicator = Application.GuiSystem.CreateSprite ("Dialog/SelectionIndicator", true);
				_selectionIndicator.ZDepth = _content.ZDepth - 1;
				// The indicator copies the current dialog visibility, taken from the message
				// label.
				_selectionIndicator.Visible = Visible;
			}
		}

		private void ReturnToMenu () {
			// Clearing the stored resolution makes HasChanged false and turns
			// RevertResolutionChange into a no-op.
			_oldResolution = default(Resolution);
			// In any other application state, the menu state is left unchanged.
			switch (Application.ApplicationState) {
				case ApplicationState.MainMenu:
					Application.MenuView.SetMenuState (AbstractMenuView.MenuStates.Main, true, false);
					break;
				case ApplicationState.IngameMenu:
					Application.MenuView.SetMenuState (AbstractMenuView.MenuStates.Ingame, true, false);
					break;
			}
		}

		protected override void OnGuiItemClicked (List<Drawable> picks) {
			if (picks.Count > 0) {
				// Only the first pick counts; clicks on other elements do nothing.
				Drawable pick = picks [0];
				if (pick == _yes)
					Confirm ();
				else if (pick == _no)
					Reject ();
			}
		}

		public void Confirm () {
			// Stopping the countdown keeps the new resolution, since no revert can follow.
			_time = -1;
			ReturnToMenu ();
		}

		public void Reject () {
			// Reject does not close the dialog itself; closing follows once the reverted
			// resolution reaches OnConfigChanged and matches _oldResolution.
			_time = -1;
			RevertResolutionChange ();
		}
	}
}
