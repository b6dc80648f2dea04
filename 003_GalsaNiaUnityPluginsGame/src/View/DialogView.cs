using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using TextAsset = GalsaNia.Game.Core.Assets.TextAsset;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.Properties;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View {
	/// <summary>
	/// Represents the user interface for choosing dialog options.
	/// </summary>
	[RequireApplicationComponent (typeof(GuiSystem))]
	public class DialogView : AbstractApplicationComponent {
		/// <summary>
		/// Alpha runs from FADE_FROM to FADE_TO over FADE_TIME seconds; OnAlphaEaseDone compares
		/// the final value to FADE_FROM exactly, so fade-out must end on this constant.
		/// </summary>
		private const float FADE_FROM = 0f;
		private const float FADE_TO = 1f;
		private const float FADE_TIME = .3f;

		/// <summary>
		/// Extra horizontal gap between the indicator and the label's left edge; being negative, it
		/// moves the indicator 10 units closer to the label.
		/// </summary>
		private const int SELECTION_INDICATOR_OFFSET = -10;

		/// <summary>
		/// The dialog system to listen to.
		/// </summary>
		private DialogSystem _dialogSystem;

		private ActionSequencePlayer _seqencePlayer;

		/// <summary>
		/// The dialog background sprite.
		/// </summary>
		private Sprite _background = null;

		/// <summary>
		/// The index of the current selected option.
		/// </summary>
		private int _currentSelection = 0;

		/// <summary>
		/// The selection indicator sprite (only for controller).
		/// </summary>
		private Sprite _selectionIndicator = null;

		/// <summary>
		/// The labels of all options.
		/// </summary>
		private List<Label> _labels = new List<Label>();

		/// <summary>
		/// Whether the dialog is active.
		/// </summary>
		private bool _active = false;

		/// <summary>
		/// Visible whenn active or fading.
		/// </summary>
		private bool _visible = false;

		/// <summary>
		/// Handles the fading of the interface's alpha.
		/// </summary>
		private ContinuesEaser _alphaEaser = null;

		GlobalDialogSettings _settings = null;

		private List<Drawable> _picks = new List<Drawable>();

		public DialogView(AbstractGameApplication application)
			: base(application) {

		}

		/// <summary>
		/// Unregisters events from the observed dialog system and sequence player.
		/// Registers the same events to the new game context's dialog system and sequence player 
		/// and updates the observed ones.
		/// </summary>
		/// <param name="oldContext">Old game context.</param>
		/// <param name="newContext">New game context.</param>
		/// <param name="oldControl">Old unity game control.</param>
		/// <param name="newControl">New unity game control.</param>
		public override void OnGameContextChanged (GalsaNia.Game.Core.Game.GameContext oldContext, GalsaNia.Game.Core.Game.GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl) {
			base.OnGameContextChanged (oldContext, newContext, oldControl, newControl);
			// Handlers are detached from the previous context first, so a context switch never
			// leaves this view subscribed to two dialog systems or sequence players.
			if (_dialogSystem != null)
				_dialogSystem.ActiveChanged -= new DialogSystem.DialogSystemActiveChanged (OnDialogSystemActiveChanged);
			if (_seqencePlayer != null)
				_seqencePlayer.ActiveChanged -= new ActionSequencePlayer.SequencePlayerActiveChanged (OnSequencePlayerActiveChanged);

			// Store references
			_dialogSystem = newContext.DialogSystem;
			// The new context must supply both systems, since the subscriptions below dereference
			// them without a null check.
			_seqencePlayer = newContext.SequencePlayer;
			// Register events
			_dialogSystem.ActiveChanged += new DialogSystem.DialogSystemActiveChanged (OnDialogSystemActiveChanged);
			_seqencePlayer.ActiveChanged += new ActionSequencePlayer.SequencePlayerActiveChanged (OnSequencePlayerActiveChanged);
		}

		/// <summary>
		/// Initializes the dialog user interface.
		/// Loads the settings, creates the background sprite and the alpha easer
		/// and registers to pick and main vector changes.
		/// </summary>
		public override void Init () {
			_settings = Application.GuiSystem.LoadGlobalSettings<GlobalDialogSettings> ("Dialog/Settings");
			Application.GuiSystem.OnPicksChanged += new Action<List<Drawable>, List<Drawable>> (OnPicksChanged);

			// Create background
			_background = Application.GuiSystem.CreateSprite ("Dialog/Background", true);
			// The background is hidden at creation; Show makes it visible once the dialog system
			// becomes active.
			_background.Visible = false;

			// Create ease controller
			_alphaEaser = new ContinuesEaser (new Action<ContinuesEaser> (UpdateAlpha));
			_alphaEaser.OnEaseDone += new Action<ContinuesEaser> (OnAlphaEaseDone);

			// The indicator is made a child of _background, so it can only be created after the
			// background exists.
			if (Application.InputManager.IsController ())
				EnableControllerInterface ();

			Application.InputManager.OnMainVectorChanged += new Action<Vector2> (OnMainVectorChanged);

			// The base Init runs last, after settings, background and easer are ready.
			base.Init ();
		}

		public override void OnConfigChanged (ConfigData oldConfig, ConfigData newConfig) {
			// Only the two known input types switch the indicator; any other value leaves it as it
			// is.
			if (newConfig.Input == InputType.Controller)
				EnableControllerInterface ();
			else if (newConfig.Input == InputType.Classic)
				DisableControllerInterface ();
		}

		/// <summary>
		/// The sprite is queued for destruction and detached from its parent; clearing the field
		/// lets EnableControllerInterface create a fresh one.
		/// </summary>
		private void DisableControllerInterface () {
			if (_selectionIndicator != null) {
				Application.GuiSystem.AddToBeDestroyed (_selectionIndicator);
				_selectionIndicator.Parent = null;
				_selectionIndicator = null;
			}
		}

		private void EnableControllerInterface () {
			if (_selectionIndicator == null) {
				// Created as a child of the background, one step in front of it in depth, and with
				// the background's current visibility, so it matches a dialog that is already
				// open.
				_selectionIndicator = Application.GuiSystem.CreateSprite ("Dialog/SelectionIndicator", _background, true);
				_selectionIndicator.ZDepth = _background.ZDepth - 1;
				_selectionIndicator.Visible = _background.Visible;
			}
		}

		/// <summary>
		/// Late update this instance and procceds all ease animations.
		/// </summary>
		public override void OnLateUpdate () {
			if (Context == null)
				return;
			// This calls OnUpdate rather than OnLateUpdate on the base.
			base.OnUpdate ();

			// The fade advances on the GUI system's delta time, so fades keep to that clock.
			if (_alphaEaser != null)
				_alphaEaser.Update (Application.GuiSystem.DeltaTime);
		}

		/// <summary>
		/// Unregisters from the input manager, dialog system and sequence player events.
		/// </summary>
		public override void OnQuit () {
			// Handlers are removed with new delegate instances; removal matches on target and
			// method, so this detaches the ones added earlier.
			Application.InputManager.OnMainVectorChanged -= new Action<Vector2> (OnMainVectorChanged);
			if (_dialogSystem != null)
				_dialogSystem.ActiveChanged -= new DialogSystem.DialogSystemActiveChanged (OnDialogSystemActiveChanged);
			if (_seqencePlayer != null)
				_seqencePlayer.ActiveChanged -= new ActionSequencePlayer.SequencePlayerActiveChanged (OnSequencePlayerActiveChanged);

			base.OnQuit ();
		}

		/// <summary>
		/// Highlighting only touches labels owned by this dialog: index 0 of the color arrays is
		/// the normal color and index 1 the hover color.
		/// </summary>
		private void OnPicksChanged (List<Drawable> oldPicks, List<Drawable> newPicks) {
			if (oldPicks.Count > 0 && oldPicks.First () is BorderedLabel) {
				BorderedLabel label = oldPicks.First () as BorderedLabel;
				if (_labels.Contains (label)) {
					label.Color = _settings.Colors [0];
					label.BorderColor = _settings.BorderColors [0];
				}
			}
			
			if (newPicks.Count > 0 && newPicks.First () is BorderedLabel) {
				BorderedLabel label = newPicks.First () as BorderedLabel;
				if (_labels.Contains (label)) {
					label.Color = _settings.Colors [1];
					label.BorderColor = _settings.BorderColors [1];
				}
			}
		}

		/// <summary>
		/// Returns true while options are pending, even when the click hit no option, so the click
		/// is used up either way.
		/// </summary>
		public bool Clicked () {
			if (_dialogSystem.HasPendingOptions) {
				if (Application.InputManager.IsController ()) {
					// Execute the option identified by the current selection
					_dialogSystem.SelectOption (_currentSelection);
				} else {
					// Only the top-most pick counts, and only when it is one of the option labels;
					// its position in _labels is the option index.
					Application.GuiSystem.Pick<Drawable> (_picks);
					if (_picks.Count > 0 && _picks.First () is Label && _labels.Contains (_picks.First () as Label)) {
						// Execute the option picked by label
						_dialogSystem.SelectOption (_labels.IndexOf (_picks.First () as Label));
						// All labels stop being pickable right after a choice, so a second click
						// cannot pick another option before the dialog updates.
						foreach (Label label in _labels) {
							label.Pickable = false;
						}
					}
				}
				return true;
			} else
				return false;
		}

		/// <summary>
		/// Show this instance with a fade in animation.
		/// Makes background and alle labels visible and pickable and updates all labels.
		/// </summary>
		private void Show () {
			// The labels are rebuilt before Visible, Pickable and Alpha are set, so those setters
			// act on the new labels.
			UpdateOptions ();

			Visible = true;
			Pickable = true;

			//Fade in
			Alpha = FADE_FROM;
			// Alpha is set to FADE_FROM first, so the new labels do not flash at full opacity
			// before the first easer update.
			_alphaEaser.Ease (FADE_FROM, FADE_TO, FADE_TIME);

			// While the dialog is shown, the escape action is registered at priority 50; the
			// handler returns _active, so escape is consumed only while a dialog is active.
			Application.InputManager.RegisterActionActivated (InputAction.EscapeAction, new InputManager.InputActionHandler (OnInputActionActivated), 50);
			if (Application.InputManager.IsController ())
				EnableControllerInterface ();
			else
				DisableControllerInterface ();
		}

		/// <summary>
		/// Returns true, which marks the escape action as handled, only while the dialog is active.
		/// </summary>
		public bool OnInputActionActivated (InputAction action, bool handled) {
			return _active;
		}

		/// <summary>
		/// Hide this instance with a fade out animation.
		/// Makes the labels not pickable; the interface becomes invisible when the fade is done.
		/// </summary>
		private void Hide () {
			// Must use the same action, priority and handler method as in Show, or the
			// registration is not removed.
			Application.InputManager.UnRegisterActionActivated (InputAction.EscapeAction, new InputManager.InputActionHandler (OnInputActionActivated), 50);
			// Labels stop being pickable at once, but stay visible until the fade-out completes.
			Pickable = false;
			//Fade out
			_alphaEaser.Ease (FADE_TO, FADE_FROM, FADE_TIME);
		}

		private void OnDialogSystemActiveChanged (object sender, DialogSystemActiveChangedEventArgs e) {
			_active = e.Active;
			if (_active)
				Show ();
			else
				Hide ();
		}

		/// <summary>
		/// A running sequence hides the dialog; when it ends, the dialog comes back only if the
		/// dialog system is still active.
		/// </summary>
		private void OnSequencePlayerActiveChanged (object sender, SequencePlayerActiveChangedEventArgs e) {
			if (e.Active)
				Hide ();
			else if (_active)
				Show ();
		}

		/// <summary>
		/// Updates the options labels from current dialog system options texts.
		/// Destroys the old labels and creates new labels for the current options.
		/// Sets label texts to the localized strings of the option's text..
		/// </summary>
		private void UpdateOptions () {
			// Every label is destroyed and the list is cleared, so the loop below always builds
			// new labels; the cast requires each entry to be a BorderedLabel.
			foreach (Label label in _labels) {
				BorderedLabel bLabel = (BorderedLabel)label;
				Application.GuiSystem.AddToBeDestroyed (bLabel);
				bLabel.Parent = null;
			}
			_labels.Clear ();

			TextAsset[] options = _dialogSystem.Options.ToArray ();

			// The height holds options.Length - 1 line gaps plus a margin at each end; for example
			// 3 options, spacing 40 and margin 20 give 2*40 + 40 = 120.
			_background.Height = (_settings.LineSpacing * (options.Length - 1)) + 2 * _settings.Margin;

			// The first label sits one margin below the top edge; in the example above that is -60
			// + 20 = -40, then -40, 0, 40 for the three labels.
			int Y = -(_background.Height / 2) + _settings.Margin;

			for (int i = 0; i < options.Length; i++) {
				// Create new label if not enough labels
				if (!(_labels.Count > i)) {
					// The index is part of the name, so each option label has its own name.
					BorderedLabel label = new BorderedLabel ("Dialog/Label" + i, _settings.DefaultTextFont, _settings.DefaultTextMaterial) {
						FontSize = _settings.FontSize,
						HAnchor = GUI.Drawable.HorizontalAlignment.Center,
						HOrigin = GUI.Drawable.HorizontalAlignment.Center,
						VAnchor = GUI.Drawable.VerticalAlignment.Center,
						VOrigin = GUI.Drawable.VerticalAlignment.Center,
						ZDepth = _background.ZDepth - 1,
						Parent = _background,
					};
					_labels.Add (label);
				}

				// Labels are stacked top-down from the background's centered origin, LineSpacing
				// apart.
				_labels [i].Y = Y;
				Y += _settings.LineSpacing;

				// Set localized text to label
				_labels [i].Text = Application.ResourceManager.GetLocalizedString (options [i]);
			}

			// Ensures that the first option is always selected
			if (Application.InputManager.IsController ())
				Select (0);
		}

		/// <summary>
		/// Updates the alpha.
		/// Note: ease handler call must not stoppable, otherwise the interface can be become invisible.
		/// </summary>
		/// <param name="easer">Easer.</param>
		private void UpdateAlpha (ContinuesEaser easer) {
			// Called on every easer step; it must not be skipped, or a fade-in can stop part way
			// and leave the dialog faint or invisible.
			Alpha = easer.Current;
		}

		/// <summary>
		/// Sets the alpha color of the background, all labels and selection indicator (if available).
		/// Can be used to fade the interface.
		/// </summary>
		/// <value>The new alpha color.</value>
		private float Alpha {
			set {
				// Only the alpha changes; each element keeps its RGB, so the highlight colors
				// survive fades.
				_background.Color = ColorUtil.ChangeAlpha (_background.Color, value);
				foreach (Label label in _labels)
					label.Color = ColorUtil.ChangeAlpha (label.Color, value);
				if (_selectionIndicator != null)
					_selectionIndicator.Color = ColorUtil.ChangeAlpha (_selectionIndicator.Color, value);
			}
		}

		/// <summary>
		/// Raises the alpha ease done event.
		/// Hides the interface if easing 1.0 -> 0.0.
		/// </summary>
		/// <param name="easer">Easer.</param>
		private void OnAlphaEaseDone (ContinuesEaser easer) {
			// Only a fade that ends at FADE_FROM hides the interface; a finished fade-in leaves it
			// visible.
			if (easer.Current == FADE_FROM) {
				Visible = false;
			}
		}

		/// <summary>
		/// Sets visibility of background and all labels and selection indicator (if available).
		/// </summary>
		/// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
		private bool Visible {
			set {
				// _background, _labels and _selectionIndicator all follow the value stored in
				// _visible.
				_visible = value;
				_background.Visible = value;
				foreach (Label label in _labels)
					label.Visible = value;
				if (_selectionIndicator != null)
					_selectionIndicator.Visible = value;
			}
		}

		/// <summary>
		/// Sets pickability of all labels.
		/// </summary>
		/// <value><c>true</c> if this instance is pickable; otherwise, <c>false</c>.</value>
		private bool Pickable {
			set {
				foreach (Label label in _labels)
					label.Pickable = value;
			}
		}

		/// <summary>
		/// Raises the main vector changed event that moves the selection indicator, if main vector overrides the kill zone.
		/// </summary>
		/// <param name="mainVector">Main vector.</param>
		private void OnMainVectorChanged (Vector2 mainVector) {
			// Stick input with |y| at or below 0.8 is ignored. Up (positive y) moves to the
			// previous option and down to the next, and this fires each time the event is raised
			// while past that limit.
			if (_active && Mathf.Abs (mainVector.y) > 0.8f) {
				if (mainVector.y > 0)
					SelectPrevious ();
				else
					SelectNext ();
			}
		}

		/// <summary>
		/// Selects the option by the specified index.
		/// Sets the selection indicator (if available) to that index.
		/// Checks whether the index is within the existing labels and option range, overwise does nothing.
		/// </summary>
		/// <param name="index">Index.</param>
		private void Select (int index) {
			// Out-of-range indexes are ignored, so SelectPrevious and SelectNext stop at the first
			// and last option instead of wrapping.
			if (index >= 0 && index < _labels.Count && index < _dialogSystem.Options.Count()) {
				for (int i = 0; i < _labels.Count; i++) 
					_labels [i].Color = _settings.Colors [i == index ? 1 : 0];
				_currentSelection = index;
				if (_selectionIndicator != null) {
					_selectionIndicator.Y = _labels [_currentSelection].Y;
					// The indicator's right edge ends SELECTION_INDICATOR_OFFSET past the label's
					// left edge, since labels are center-anchored: X - (Width/2 + indicatorWidth -
					// 10).
					_selectionIndicator.X = _labels [_currentSelection].X - (_labels [_currentSelection].Width / 2 + _selectionIndicator.Width + SELECTION_INDICATOR_OFFSET);
				}
			}
		}

	    /// <summary>
	    /// Selects the previous option (label with one line less).
	    /// Does nothing when alread selected first option.
	    /// </summary>
		private void SelectPrevious () {
			Select (_currentSelection - 1);
		}

	    /// <summary>
	    /// Selects the next option (label with one line more).
	    /// Does nothing when alread selected last option.
	    /// </summary>
		private void SelectNext () {
			Select (_currentSelection + 1);
		}
	}
}
