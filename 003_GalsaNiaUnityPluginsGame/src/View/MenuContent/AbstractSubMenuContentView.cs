/*
 * Base class for submenu pages that adds a back button and an optional right button, supplied by
 * the subclass through RightButton, on a label layer parented to a main layer. OnInit builds the
 * main layer, the label layer and the back label in that order. The protected InitLabelGroup then
 * styles the right button, adds controller icons if a controller is in use, and fills or clears
 * the interaction group; it must run before OnConfigChanged, which uses that group. On an input
 * change, OnConfigChanged re-localizes, rebuilds the group and attaches or drops the lazily
 * created input icons. Parent, Visible, Pickable and Alpha pass each value on to the page's
 * elements.
 */
using UnityEngine;

using GalsaNia;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.View.Components;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.InputProvider;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
    internal abstract class AbstractSubMenuContentView : AbstractMenuContentView
    {
        #region >>> VARS <<<

        /// <summary>
        /// Set by the constructor and later handed to CreateInteractionGroup, which ties the label
        /// group to this menu state.
        /// </summary>
        protected AbstractMenuView.MenuStates       _menuState          = AbstractMenuView.MenuStates.None;
        protected Sprite                            _mainLayer          = null;
        protected Sprite                            _labelLayer         = null;
        private   InteractableLabel                 _back               = null;
        private   Sprite                            _backIcon           = null;
        private   Sprite                            _rightIcon          = null;
        
        private   InteractionGroup                  _labelGroup         = null;

        /// <summary>
        /// Remembered so that icons created later by EnableControllerInterface take on the page's
        /// current visibility.
        /// </summary>
        private   bool                              _visible            = false;

        #endregion

        #region >>> CONST <<<

        private const int                           ICON_OFFSET         = 5;

        #endregion

        #region >>> INSTANCE <<<

        public AbstractSubMenuContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state) : base(application, name) 
        {
            _menuState = state;
        }

        #endregion

        #region >>> INTERFACE <<<

        /// <summary>
        /// Built on first use as a 50×50 sprite anchored left and centred, showing the input icon
        /// for the back action; DisableControllerInterface clears it so that the next use builds it
        /// again.
        /// </summary>
        private Sprite _BackIcon         
        { 
            get
            {
                if (_backIcon == null)
                {
                    _backIcon               = new Sprite(Name + "/BackIcon");
                    _backIcon.HAnchor       = Drawable.HorizontalAlignment.Left;
                    _backIcon.HOrigin       = Drawable.HorizontalAlignment.Left;
                    _backIcon.VAnchor       = Drawable.VerticalAlignment.Center;
                    _backIcon.VOrigin       = Drawable.VerticalAlignment.Center;
                    _backIcon.Width         = 50;
                    _backIcon.Height        = 50;
                    _backIcon.TextureAtlas  = Application.ResourceManager.GetInputIcon(InputAction.BackAction);
                }
                return _backIcon;
            }
        }
        /// <summary>
        /// Same as the back icon but anchored right and showing the select-action icon.
        /// </summary>
        private Sprite _RightIcon        
        { 
            get
            {
                if (_rightIcon == null)
                {
                    _rightIcon              = new Sprite(Name + "/RightIcon");
                    _rightIcon.HAnchor      = Drawable.HorizontalAlignment.Right;
                    _rightIcon.HOrigin      = Drawable.HorizontalAlignment.Right;
                    _rightIcon.VAnchor      = Drawable.VerticalAlignment.Center;
                    _rightIcon.VOrigin      = Drawable.VerticalAlignment.Center;
                    _rightIcon.Width        = 50;
                    _rightIcon.Height       = 50;
                    _rightIcon.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.SelectAction);
                }
                return _rightIcon;
            }
        }
        /// <summary>
        /// The order matters: the label layer copies the main layer's width and ZDepth, and the
        /// back label takes its ZDepth from the label layer.
        /// </summary>
        public override void OnInit()
        {
            InitMainLayer();
            InitLabelLayer();
            InitBackLabel();
        }

        protected virtual void UpdateText()
        {
            _back.Text          = Application.ResourceManager.GetLocalizedString("menu_back");
        }

        #endregion

        #region >>> APPLICATIONCOMPONENT EVENTS <<<

        /// <summary>
        /// Text and the label group are refreshed on every config change, before the icons are
        /// switched.
        /// </summary>
        public override void OnConfigChanged(
            ConfigData oldConfig, ConfigData newConfig)
        {
            UpdateText();
            UpdateLabelGroup();
            // Switching to a controller adds the icons and leaving a controller removes them;
            // changes between other input types touch neither.
            if (newConfig.Input == InputType.Controller) EnableControllerInterface();
            else if (oldConfig.Input == InputType.Controller) DisableControllerInterface();
        }

        #endregion

        #region >>> INIT METHODS <<<

        private void InitMainLayer()
        {
            _mainLayer          = new Sprite(Name + "/MainLayer");
            Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>(_mainLayer);
            // Both layers start hidden and unpickable; the Visible and Pickable setters affect
            // only the buttons and icons.
            _mainLayer.Visible  = false;
            _mainLayer.Pickable = false;
        }
        private void InitLabelLayer()
        {
            _labelLayer             = new Sprite(Name + "/LabelLayer");
            Application.GuiSystem.CreateOrLoadProperties<GUI.Properties.SpriteProperties>(_labelLayer);
            _labelLayer.Width       = _mainLayer.Width;
            _labelLayer.ZDepth      = _mainLayer.ZDepth;
            _labelLayer.Visible     = false;
            _labelLayer.Pickable    = false;
        }

        private void InitBackLabel()
        {
            _back                   = new InteractableLabel("menu_back", 
                                                        Application.GuiSystem.Settings.DefaultTextFont, Application.GuiSystem.Settings.DefaultTextMaterial);
            _back.HAnchor           = Drawable.HorizontalAlignment.Left;
            _back.HOrigin           = Drawable.HorizontalAlignment.Left;
            _back.VAnchor           = Drawable.VerticalAlignment.Center;
            _back.VOrigin           = Drawable.VerticalAlignment.Center;
            _back.LabelHAnchor      = Drawable.HorizontalAlignment.Left;
            _back.LabelHOrigin      = Drawable.HorizontalAlignment.Left;
            _back.LabelVAnchor      = Drawable.VerticalAlignment.Center;
            _back.LabelVOrigin      = Drawable.VerticalAlignment.Center;
            _back.FontSize          = Application.MenuView.Settings.SubFontSize;
            _back.Colors            = Application.MenuView.Settings.Colors;
            _back.BorderColors      = Application.MenuView.Settings.BorderColors;
            _back.TextureAtlas      = Application.MenuView.Settings.SubButtonLeft;
            _back.HBorder           = Application.MenuView.Settings.SubHBorder;
            _back.VBorder           = Application.MenuView.Settings.SubVBorder;
            // Sits one ZDepth below its label layer, and the button frame is drawn only when the
            // menu settings give a left button texture.
            _back.ZDepth            = _labelLayer.ZDepth - 1;
            _back.SpriteVisible     = (Application.MenuView.Settings.SubButtonLeft != null);
            
            // Stays hidden and unpickable until the page's Visible and Pickable setters enable it.
            _back.Visible           = false;
            _back.Pickable          = false; 
        }

        protected void InitRightLabel()
        {
            // RightButton may be null; such pages skip this styling but still get the controller
            // check below.
            if (RightButton != null)
            {

                RightButton.HAnchor       = Drawable.HorizontalAlignment.Right;
                RightButton.HOrigin       = Drawable.HorizontalAlignment.Right;
                RightButton.VAnchor       = Drawable.VerticalAlignment.Center;
                RightButton.VOrigin       = Drawable.VerticalAlignment.Center;
                RightButton.LabelHAnchor  = Drawable.HorizontalAlignment.Right;
                RightButton.LabelHOrigin  = Drawable.HorizontalAlignment.Right;
                RightButton.LabelVAnchor  = Drawable.VerticalAlignment.Center;
                RightButton.LabelVOrigin  = Drawable.VerticalAlignment.Center;
                RightButton.FontSize      = Application.MenuView.Settings.SubFontSize;
                RightButton.Spacing       = Application.MenuView.Settings.SubKerningOffset;
                RightButton.Colors        = Application.MenuView.Settings.Colors;
                RightButton.BorderColors  = Application.MenuView.Settings.BorderColors;
                RightButton.TextureAtlas  = Application.MenuView.Settings.SubButtonRight;
                RightButton.HBorder       = Application.MenuView.Settings.SubHBorder;
                RightButton.VBorder       = Application.MenuView.Settings.SubVBorder;
                RightButton.ZDepth        = _labelLayer.ZDepth - 1;
                RightButton.SpriteVisible = (Application.MenuView.Settings.SubButtonRight != null);
                RightButton.Visible       = false;
                RightButton.Pickable      = false; 
            }

            EnableControllerInterface();
        }

        private void EnableControllerInterface()
        {
            // Nothing is created without a controller; the lazy getters run only inside this
            // branch.
            if (Application.InputManager.IsController())
            {
                UpdateText();
                // The icon is anchored on its left edge and placed at the back label's right end;
                // for example, a label at X 20 that is 200 wide puts the icon at X 220.
                _BackIcon.X         = _back.X + _back.Width;
                _BackIcon.ZDepth    = _back.ZDepth;
                _BackIcon.Parent    = _labelLayer;
                _BackIcon.Visible   = _visible;
                if (RightButton != null)
                {
                    // The mirror case: the right-anchored icon is placed at the right button's X
                    // minus its width.
                    _RightIcon.X        = RightButton.X - RightButton.Width;
                    _RightIcon.ZDepth   = RightButton.ZDepth;
                    _RightIcon.Parent   = _labelLayer;
                    _RightIcon.Visible  = _visible;
                }
            }
        }

        private void DisableControllerInterface()
        {

            // Each icon is detached and its field nulled, so the Visible and Alpha setters skip it
            // and the getter builds a new one later.
            if (_backIcon != null)
            {    
                _backIcon.Parent        = null;
                _backIcon               = null;
            }

            if (_rightIcon != null)
            {    
                _rightIcon.Parent       = null;
                _rightIcon              = null;
            }                
        }

        private void UpdateLabelGroup()
        {
            // With a controller the buttons are unpicked and removed from the group; otherwise the
            // back button and any right button are added back.
            if (Application.InputManager.IsController())
            {
                _labelGroup.UnPickAll();
                _labelGroup.Clear();
            }
            else 
            {
                _labelGroup.Add(_back);
                if (RightButton != null) _labelGroup.Add(RightButton);
            }
        }

        protected void InitLabelGroup()
        {
            _labelGroup             = Application.MenuView.CreateInteractionGroup(_menuState);
            // The group is created with selectable set to false.
            _labelGroup.selectable  = false;
            InitRightLabel();
            UpdateLabelGroup();
        }
        #endregion

        #region >>> GETTER / SETTER <<<

        public override AbstractGuiElement Parent    
        {
            get { return _mainLayer.Parent; }

            set 
            {
                _mainLayer.Parent   = value;
                // Setting a parent rebuilds the whole chain: main layer, then the label layer,
                // then the buttons and any existing icons under the label layer.
                _labelLayer.Parent  = _mainLayer;
                _back.Parent        = _labelLayer;
                if (_backIcon != null) _backIcon.Parent = _labelLayer;
                if (RightButton != null) RightButton.Parent = _labelLayer;
                if (_rightIcon != null) _rightIcon.Parent = _labelLayer;
                
                // The main layer takes its parent's on-screen height, truncated to int; a
                // 1079.6-pixel-tall parent gives 1079.
                if (value != null) _mainLayer.Height   = (int)value.ScreenRect.height;

            }
        }

        public override bool Visible
        {
            get { return _visible;  }

            set
            {
                // Only the buttons and icons change here; the main and label layers keep the
                // visibility set at init.
                _visible                    = value;
                _back.Visible               = value;
                if (_backIcon != null) _backIcon.Visible       = value;
                if (RightButton != null) RightButton.Visible      = value;
                if (_rightIcon != null) _rightIcon.Visible     = value;
            }
        }

        /// <summary>
        /// Write-only, and only the two buttons change; the icons stay unpickable.
        /// </summary>
        public override bool Pickable
        {
            set
            {
                _back.Pickable          = value;
                if (RightButton != null) RightButton.Pickable         = value;
            }
        }

        public override float Alpha
        {
            set
            {
                // Both the text colour and the border colour of the back button fade together.
                _back.Color             = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(_back.Color, value);
                _back.BorderColor       = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(_back.BorderColor, value);
                if (_backIcon != null) _backIcon.Color       = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(_backIcon.Color, value);
                if (RightButton != null) 
                {
                    RightButton.Color       = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(RightButton.Color, value);
                    RightButton.BorderColor = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(RightButton.BorderColor, value);
                    // The right icon is updated only inside the right-button check, matching
                    // EnableControllerInterface, which creates it only when a right button exists.
                    if (_rightIcon != null) _rightIcon.Color     = GalsaNia.UnityPlugins.Game.Util.ColorUtil.ChangeAlpha(_rightIcon.Color, value);
                }
            }
        }

        public override void OnLateUpdate()
        {
            
        }

        /// <summary>
        /// Supplied by the subclass and may be null; every use in this class checks for that.
        /// </summary>
        public abstract InteractableLabel RightButton
        {
            get;
        }

        #endregion
    }
}
