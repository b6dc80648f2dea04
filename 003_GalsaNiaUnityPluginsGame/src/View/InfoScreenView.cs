/*
 * Shows a full-screen information overlay while the application is in the Info state, then leaves
 * it for a configured follow-up state. Callers set it up with SetContent, SetBackground,
 * SetAutoSwitchAppStateDelay and SetFollowApplicationState before switching to Info. The
 * background is either a loaded GUI texture or a screenshot taken on Show, and the content sprite
 * stacks localized labels. One easer fades everything in and out; when the fade-out reaches 0, the
 * overlay is hidden and the background texture is unloaded. The follow-up state is entered when
 * the delay runs out or on the MainAction input, and a pending delay that is not skipable blocks
 * the input path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.Game.Core.Game;
using UnityEngine;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.View
{
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class InfoScreenView : AbstractApplicationComponent
    {
        /// <summary>
        /// Used as the labels' left offset, as the first label's y, and twice in the spacing
        /// between labels.
        /// </summary>
        private const int PADDING = 15;

        private bool _enabled = false;
        private Sprite _background = null;
        private Sprite _content = null;
        private ContinuesEaser _easer = null;
        /// <summary>
        /// While this is None, the MainAction input does not switch state.
        /// </summary>
        private ApplicationState _followApplicationState = ApplicationState.None;
        private bool _skipable = true;
        /// <summary>
        /// -1 means no automatic switch is pending.
        /// </summary>
        private float _switchStateDelay = -1.0f;

        public InfoScreenView(AbstractGameApplication application)
            : base(application)
        {
        }

        public void SetContent( params String[] resouces )
        {
            // The children are copied first because removing them changes the collection that
            // would otherwise be enumerated.
            List<Drawable> _childs = new List<Drawable>( _content.Children );
            foreach ( Drawable child in _childs )
                _content.RemoveChild( child );

            if (resouces != null)
            {
                int y = PADDING;
                foreach (String resource in resouces)
                {
                    string text = Application.ResourceManager.GetLocalizedString("infoscreen_" + resource);

                    BorderedLabel label = new BorderedLabel("InfoScreen/Label", Application.MenuView.Settings.LabelTextFont, Application.MenuView.Settings.LabelTextMaterial);
                    label.FontSize = 21;
                    label.Pickable = false;
                    // Literal backslash-n sequences in the localized text become real line breaks.
                    label.Text = text.Replace("\\n", "\n");
                    label.X = PADDING;
                    label.Y = y;
                    label.ZDepth = _content.ZDepth - 1;
                    label.Parent = _content;
                    // The next y adds the label height, the count of newline characters in the
                    // unconverted text, and 2 * PADDING. For example, a label at y 15 that is 30
                    // high with no newline characters puts the next label at 15 + 30 + 0 + 30 =
                    // 75.
                    y = y + label.Height + ( text.Count( c => c == '\n') + 2 * PADDING );
                }
                // The content height ends at the last advanced y, which includes the trailing
                // spacing.
                _content.Height = y;
            }
        }

        public void SetBackground( String resouce )
        {
            _background.SourceRegion = new Rect(0, 0, 0, 0);
            // A texture set here makes Show skip the screenshot. The fade-out handler unloads it
            // again.
            _background.TextureAtlas = Application.ResourceManager.GetGuiTexture(resouce);
        }

        public void SetAutoSwitchAppStateDelay(float delay, bool skipable = true)
        {
            _switchStateDelay = delay;
            // When skipable is false, SetAppState ignores MainAction while the delay is still
            // pending.
            _skipable = skipable;
        }

        public void SetFollowApplicationState(ApplicationState state)
        {
            _followApplicationState = state;
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            if (newState == ApplicationState.Info)
                Enable();
            else
                Disable();
        }

        public override void Init()
        {
            _easer = new ContinuesEaser((ContinuesEaser easer) => Alpha = easer.Current);
            _easer.OnEaseDone += (ContinuesEaser easer) =>
                {
                    // A fade-out that reaches 0 hides the overlay, stops picking and unloads the
                    // background. The next Show then takes a screenshot unless SetBackground is
                    // called again.
                    if (easer.Current == 0)
                    {
                        Visible = false;
                        Pickable = false;
                        if (_background.TextureAtlas != null)
                        {
                            Resources.UnloadAsset(_background.TextureAtlas);
                            _background.TextureAtlas = null;
                        }
                    }
                };

            _background = Application.GuiSystem.CreateSprite("InfoScreen/Background", true);
            // Sized to the full screen and resized in OnScreenResolutionChanged.
            _background.Width = Application.GuiSystem.Screen.ScreenWidth;
            _background.Height = Application.GuiSystem.Screen.ScreenHeight;

            _content = Application.GuiSystem.CreateSprite("InfoScreen/Content", _background, true);
            _content.ZDepth = _background.ZDepth - 1;
            _content.Pickable = false;

            Visible = false;
            Pickable = false;

            base.Init();
        }

        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            _background.Width = newResolution.width;
            _background.Height = newResolution.height;
        }

        public override void OnLateUpdate()
        {
            _easer.Update(Application.GuiSystem.DeltaTime);
            UpdateAutoSwitchAppState();
        }

        private void UpdateAutoSwitchAppState()
        {
            if (_enabled && _switchStateDelay != -1)
            {
                _switchStateDelay -= Application.GuiSystem.DeltaTime;
                if (_switchStateDelay <= 0)
                {
                    // The timer is reset to -1 before SetAppState, so it passes the skipable check
                    // and fires only once.
                    _switchStateDelay = -1;
                    SetAppState();
                }
            }
        }

        public void Enable()
        {
            _enabled = true;
            Show();
        }

        public void Disable()
        {
            if (Visible)
                Hide();
            _enabled = false;
            // The skipable flag goes back to its default of true after every use.
            _skipable = true;
        }

        public void Show()
        {
            if (_enabled)
            {
                Visible = true;
                Pickable = true;
                Alpha = 0;

                if (_background.TextureAtlas == null)
                {
                    // Without a texture, the fade starts only in the screenshot callback, once the
                    // captured texture has been assigned.
                    _background.Width = Application.GuiSystem.Settings.ReferenceWidth;
                    _background.Height = Application.GuiSystem.Settings.ReferenceHeight;
                    Application.CameraManager.ScreenShot((RenderTexture texture) => 
                                                             {
                                                                 _background.TextureAtlas = texture; 
                                                                 _easer.Ease(0, 1, 0.5f);
                                                             }, true, 3, 0.6f);    
                }
                else
                {
                    // A loaded texture is sized by RatioWidth, while a screenshot uses
                    // ReferenceWidth.
                    _background.Width = Application.GuiSystem.Settings.RatioWidth;
                    _background.Height = Application.GuiSystem.Settings.ReferenceHeight;
                    _easer.Ease(0, 1, 0.5f);
                }

                // Registered on each Show and removed in Hide, so input is handled only while the
                // overlay is up.
                Application.InputManager.RegisterActionActivated(InputProvider.InputAction.MainAction, OnInputActionActivated, 50);
            }
        }

        public void Hide()
        {
            _easer.Ease(1, 0, 0.5f);
            Application.InputManager.UnRegisterActionActivated(InputProvider.InputAction.MainAction, OnInputActionActivated, 50);
        }

        public bool IsActive()
        {
            return Visible && _enabled;
        }

        private bool OnInputActionActivated(InputProvider.InputAction action, bool handled)
        {
            if (action == InputProvider.InputAction.MainAction && _followApplicationState != ApplicationState.None)
                SetAppState();
            // Always returns false, so the action is not reported as handled.
            return false;
        }

        private void SetAppState()
        {
            if (_switchStateDelay == -1 || _skipable)
                Application.SetApplicationState(_followApplicationState);
        }

        private bool Visible
        {
            get 
            {
                return _background.Visible;
            }
            set
            {
                // Showing attaches the background to the screen and hiding detaches it. The
                // Visible getter reads the background's flag.
                _background.Parent = value ? Application.GuiSystem.Screen : null;
                _background.Visible = value;
                // The content sprite is shown only when it has labels.
                _content.Visible = value && _content.Children.Count() > 0;
                foreach (Drawable child in _content.Children)
                    child.Visible = value;
            }
        }

        private float Alpha
        {
            set
            {
                _background.Color = ColorUtil.ChangeAlpha( _background.Color, value );
                _content.Color = ColorUtil.ChangeAlpha( _content.Color, value );
                foreach (Drawable child in _content.Children)
                    child.Color = ColorUtil.ChangeAlpha(child.Color, value);
            }
        }

        private bool Pickable
        {
            set
            {
                _background.Pickable = value;
            }
        }
    }
}
