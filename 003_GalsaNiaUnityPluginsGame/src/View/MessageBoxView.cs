/*
 * Shows a modal message with a row of selectable option labels over a full-screen background,
 * fades it in and out, and reports the chosen option's id to a callback. Show fills in the text
 * and options. On the first Show it also makes the drawables visible, starts a fade to 1,
 * subscribes to GUI pick and click events and registers escape input, plus select and stick input
 * when a controller is used. Hide undoes these and fades to 0, and the ease-done handler finishes
 * the change by hiding the drawables or switching cameras. Init must run before Show, since it
 * creates the drawables and the interaction group.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.View.Components;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View
{
  [RequireApplicationComponent(typeof(GuiSystem))]
  public class MessageBoxView : AbstractApplicationComponent
    {
        /// <summary>
        /// None and Default share the value 0, so they compare equal; only Error changes behaviour,
        /// by making escape leave the box open.
        /// </summary>
        public enum Type { None = 0, Default = 0, Error = 1, Info = 2 };
        #region Constants
        private const string NAME_BASE = "MessageBox";
        #endregion

        #region Params
        private Type _type = Type.None;
        #endregion

        #region Members
        private Sprite _backgorund = null;
        private Sprite _feather = null;

        private BorderedLabel _message = null;
        private Table _optionLabels = null;
        private InteractionGroup _optionLabelsGroup = null;
        
        /// <summary>
        /// Maps each option label to the option id given to Show; InitOptions fills it, and click
        /// and select handling use it to find which id to report.
        /// </summary>
        private Dictionary<IInteractable, string> _optionLabelIds = new Dictionary<IInteractable, string>();

        /// <summary>
        /// Index of the highlighted option for controller navigation, reset to 0 when the box opens
        /// with a controller.
        /// </summary>
        private int _currentSelection = 0;
        private event Action <string> _callback;
        #endregion

        #region Easer
        private ContinuesEaser _easer = null;
        /// <summary>
        /// Created lazily so the update and done handlers are attached exactly once; OnUpdate reads
        /// the field directly, so nothing eases before the first Show or Hide.
        /// </summary>
        private ContinuesEaser _Easer
        {
            get
            {
                if (_easer == null)
                {
                    _easer = new ContinuesEaser(OnEaserUpdate);
                    _easer.OnEaseDone += OnEaserDone;
                }
                return _easer;
            }
        }
        /// <summary>
        /// Applies the eased value as alpha to every part at once, so background, feather, message
        /// and options fade together.
        /// </summary>
        private void OnEaserUpdate(ContinuesEaser easer)
        {
            _backgorund.Color = ColorUtil.ChangeAlpha(_backgorund.Color, easer.Current);
            _feather.Color = ColorUtil.ChangeAlpha(_feather.Color, easer.Current);
            _message.Color = ColorUtil.ChangeAlpha(_message.Color, easer.Current);
            _optionLabels.ItemsAlpha = easer.Current;
        }
        private void OnEaserDone(ContinuesEaser easer)
        {
            // An ease that ends at 0 is a hide: the drawables are switched off, and screenshot
            // textures are released unless the game is in the in-game or main menu state.
            if (easer.Current == 0.0f)
            {
                Visible = false;
                //performance
                if (Application.ApplicationState != ApplicationState.IngameMenu 
                    && Application.ApplicationState != ApplicationState.MainMenu)
                    Application.CameraManager.ReleaseScreenShotTextures();
            }
            else
            {
                // Any ease ending above 0, i.e. the fade-in, turns off the active cameras and lets
                // the GUI camera's audio listener take over.
                Application.CameraManager.DeactivateActiveCameras();
                Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = true;
            }
        }
        #endregion
        public MessageBoxView(AbstractGameApplication application) : base(application) { }

        #region MonoBehaviour
        public override void OnUpdate()
        {
            if (_easer != null)
                _easer.Update(Application.GuiSystem.DeltaTime);
        }
        #endregion

        #region Input
        /// <summary>
        /// Mirrors hovering onto the option group: the top picked drawable becomes the group's pick
        /// only if it is one of the options, and picking nothing clears the selection.
        /// </summary>
        private void GuiSystem_OnPicksChanged(List<Drawable> oldPicks, List<Drawable> newPicks)
        {
            if (newPicks.Count > 0)
            {
                var pick = newPicks[0] as IInteractable;
                if (pick != null && _optionLabelsGroup.Contains(pick))
                {
                    _optionLabelsGroup.Pick(pick);
                }
            }
            else
                _optionLabelsGroup.UnPickAll();
        }

        /// <summary>
        /// The callback and id are read before Hide, because Hide sets _callback to null; the
        /// callback then runs after the box has started closing, so it may open a new box.
        /// </summary>
        private void GuiSystem_OnGuiItemClicked(List<Drawable> clickedItems)
        {
            var clickedItem = clickedItems[0] as IInteractable;
            if (clickedItem != null && _optionLabelIds.ContainsKey(clickedItem))
            {
                var callback = _callback;
                var optionId = _optionLabelIds[clickedItem];
                Hide();
                if (callback != null)
                    callback(optionId);
            }
        }
        #endregion

        /// <summary>
        /// Write-only switch for the drawables, separate from the _visible flag; attaching the
        /// background to the screen brings its children along, and message and option alpha are
        /// reset to 0 both ways so the next fade-in starts transparent.
        /// </summary>
        private bool Visible
        {
            set
            {
                _backgorund.Parent = (value) ? Application.GuiSystem.Screen : null;
                _backgorund.Pickable = value;
                _backgorund.Visible = value;
                _feather.Visible = value;
                _message.Visible = value;
                _message.Color = ColorUtil.ChangeAlpha(_message.Color, 0.0f);
                _optionLabels.ItemsAlpha = 0.0f;
                _optionLabels.ItemsVisible = value;
                _optionLabels.ItemsPickable = value;
            }
        }

        #region Gui
        /// <summary>
        /// The background is built first because the other parts take its ZDepth and use it as
        /// parent; Visible = false then detaches it so nothing shows until Show.
        /// </summary>
        public override void Init()
        {
            InitBackground();
            InitBox();
            InitMessage();
            InitLabelTable();
            UpdateText();

            _optionLabelsGroup = new InteractionGroup();
                 
            Visible = false;

            base.Init();
        }

        #region IConfigurable
        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            UpdateText();
        }
        #endregion
        /// <summary>
        /// Empty, so a config change currently has no effect on the text.
        /// </summary>
        private void UpdateText()
        {
        }

        /// <summary>
        /// Centred and sized to the full screen so it covers everything behind the box and catches
        /// picks while shown.
        /// </summary>
        private void InitBackground()
        {
            _backgorund = Application.GuiSystem.CreateSprite(NAME_BASE + "/Background", true);
            _backgorund.VAnchor = Drawable.VerticalAlignment.Center;
            _backgorund.VOrigin = Drawable.VerticalAlignment.Center;
            _backgorund.HAnchor = Drawable.HorizontalAlignment.Center;
            _backgorund.HOrigin = Drawable.HorizontalAlignment.Center;
            _backgorund.Width = Application.GuiSystem.Screen.ScreenWidth;
            _backgorund.Height = Application.GuiSystem.Screen.ScreenHeight;
            _backgorund.Parent = null;
        }
        /// <summary>
        /// The feather, message and label table are children of the background, each one ZDepth
        /// step below it, so they move and show with it.
        /// </summary>
        private void InitBox()
        {
            _feather = new Sprite(NAME_BASE + "/Feather");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_feather);
            _feather.VAnchor = Drawable.VerticalAlignment.Center;
            _feather.VOrigin = Drawable.VerticalAlignment.Center;
            _feather.HAnchor = Drawable.HorizontalAlignment.Center;
            _feather.HOrigin = Drawable.HorizontalAlignment.Center;
            _feather.ZDepth = _backgorund.ZDepth - 1;
            _feather.Parent = _backgorund;
        }
        private void InitMessage()
        {
            _message = new BorderedLabel(NAME_BASE + "/Message", Application.MenuView.Settings.DefaultTextFont, Application.MenuView.Settings.DefaultTextMaterial);
            Application.GuiSystem.CreateOrLoadProperties<BorderedLabelProperties>(_message);
            _message.ZDepth = _backgorund.ZDepth - 1;
            _message.Parent = _backgorund;
        }
        private void InitLabelTable()
        {
            _optionLabels = new Table(NAME_BASE + "/Labels");
            Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_optionLabels);
            _optionLabels.ZDepth = _backgorund.ZDepth - 1;
            _optionLabels.Parent = _backgorund;
        }

        /// <summary>
        /// Resizes the background to the GUI's reference width and height, while InitBackground
        /// uses the screen's size.
        /// </summary>
        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            _backgorund.Width = Application.GuiSystem.Settings.ReferenceWidth;
            _backgorund.Height = Application.GuiSystem.Settings.ReferenceHeight;
        }
        #endregion

        #region State
        /// <summary>
        /// Logical open state; it turns false as soon as Hide runs, while the drawables stay up
        /// until the fade-out ends.
        /// </summary>
        private bool _visible = false;
        public bool IsVisible()
        {
            return _visible;
        }

        /// <summary>
        /// Single-button form with the "messagebox_ok" option and Type.None.
        /// </summary>
        public void Show(string message, Action<string> callback)
        {
            Show(message, callback, Type.None, new string[] { "messagebox_ok" });
        }

        /// <summary>
        /// Text, callback, type and options are replaced on every call, but events and input are
        /// hooked only when going from closed to open, so calling Show while open never subscribes
        /// twice. The message goes through InsertNewlines with 40 before display. When Control is
        /// set, GUI interaction is blocked and the application paused until Hide.
        /// </summary>
        public void Show(string message, Action<string> callback, Type type, params string[] options)
        {
            _message.Text = StringUtil.InsertNewlines(message, 40);
            _callback = callback;
            _type = type;
            InitOptions(options);
            if (!_visible)
            {
                _visible = true;
                Visible = true;
                _Easer.Ease(0.0f, 1.0f, 0.5f);
                Application.GuiSystem.OnPicksChanged += GuiSystem_OnPicksChanged;
                Application.GuiSystem.OnGuiItemClicked += GuiSystem_OnGuiItemClicked;
                Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);

                if (Application.InputManager.IsController())
                {
                    Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;
                    Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 10);

                    _currentSelection = 0;
                    // With a controller the first option starts highlighted so select works
                    // without moving the stick.
                    _optionLabelsGroup.Pick(_currentSelection);
                }

                if (Control != null)
                {
                    Control.BlockInteraction(BlockOperations.Gui);
                    Application.Pause();
                }
            }
        }

        /// <summary>
        /// Only a horizontal deflection beyond 0.8 moves the selection: x = -0.9 picks the previous
        /// option, x = 0.5 does nothing.
        /// </summary>
        private void OnMainVectorChanged(Vector2 mainVector)
        {
            if (_backgorund.Visible && Mathf.Abs(mainVector.x) > 0.8f)
            {
                if (mainVector.x < 0.0f)
                    SelectPrevious();
                else
                    SelectNext();
            }
        }

        /// <summary>
        /// Out-of-range indices are ignored, so selection stops at the ends: with two options at
        /// index 1, SelectNext asks for 2 and nothing changes.
        /// </summary>
        private void Select(int index)
        {
            if (index >= 0 && index < (_optionLabelIds.Count))
            {
                _optionLabelsGroup.Pick(index);
                _currentSelection = index;
            }
        }

        private void SelectPrevious()
        {
            Select(_currentSelection - 1);
        }

        private void SelectNext()
        {
            Select(_currentSelection + 1);
        }

        /// <summary>
        /// Table, group and id map are cleared first so labels from an earlier Show do not remain.
        /// Each option id serves as both the label name suffix and the localization key, and a
        /// repeated id makes Dictionary.Add throw. The options are laid out in one row with one
        /// column per option.
        /// </summary>
        private void InitOptions(string[] options)
        {
            _optionLabels.Clear();
            _optionLabelsGroup.Clear();
            _optionLabelIds.Clear();
            for(int i= 0;i<options.Length;i++)
            {
                InteractableLabel label = new InteractableLabel(NAME_BASE + "/Label_"+options[i], Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
                label.Text = Application.ResourceManager.GetLocalizedString(options[i]);
                label.FontSize = 24;
                label.Colors = Application.MenuView.Settings.Colors;
                label.BorderColors = Application.MenuView.Settings.BorderColors;

                _optionLabels.AddItem(label);
                _optionLabelsGroup.Add(label);
                _optionLabelIds.Add(label, options[i]);
            }            
            _optionLabels.Rows = 1;
            _optionLabels.Colums = options.Length;
            _optionLabels.Refresh();
        }

        /// <summary>
        /// Does nothing if already closed; otherwise it reverses Show: unpause and unblock,
        /// unregister input, remove GUI handlers, clear callback and type, and fade out. Cameras
        /// come back only outside the menus and when no video plays. Every call logs a message and
        /// the stack trace.
        /// </summary>
        public void Hide()
        {
            UnityEngine.Debug.Log("thingy hide!");
            UnityEngine.Debug.Log(StackTraceUtility.ExtractStackTrace());
            if (!_visible)
                return;
            _visible = false;

            if (Control != null)
            {
                Application.UnPause();
                Control.UnblockInteraction(BlockOperations.Gui);
            }
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            if (Application.ApplicationState != ApplicationState.IngameMenu
                && Application.ApplicationState != ApplicationState.MainMenu
                && !Application.VideoPlayer.IsPlaying())
            {
                Application.CameraManager.ActivateDeactivatedCameras();
                Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = false;
            }
            Application.GuiSystem.OnPicksChanged -= GuiSystem_OnPicksChanged;
            Application.GuiSystem.OnGuiItemClicked -= GuiSystem_OnGuiItemClicked;
                
            _callback = null;
            _Easer.Ease(1.0f, 0.0f, 0.5f);
            _type = Type.None;

            // Unregistration depends on IsController at hide time, matching registration only if
            // the input device has not changed.
            if (Application.InputManager.IsController())
            {
                Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
                Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 10);
            }
            
        }
        #endregion

        #region Input
        /// <summary>
        /// Select reports the highlighted option without closing the box; escape closes it unless
        /// the type is Error. The return value is true while the background is attached to the
        /// screen, which lasts until the fade-out ends.
        /// </summary>
        private bool OnInputActionActivated(InputAction action, bool handled)
        {
            if (action == InputAction.SelectAction)
            {
                InvokeCallback();
            }
            else if (action == InputAction.EscapeAction)
            {
                if (_type != Type.Error)
                    Hide();
            }
            return _backgorund.Parent != null;
        }
        /// <summary>
        /// Reports nothing when no option is picked; the box stays open and the callback is kept,
        /// so the caller decides whether to Hide.
        /// </summary>
        private void InvokeCallback()
        {
            if (_optionLabelIds.ContainsKey(_optionLabelsGroup.Picked))
            {
                if (_callback != null)
                    _callback(_optionLabelIds[_optionLabelsGroup.Picked]);
            }
        }
        #endregion

    }
}
