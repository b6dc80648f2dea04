/*
 * Builds a menu page that shows one full-width image on a canvas over a background sprite, with a
 * row of buttons along the bottom. OnInit creates the background, canvas, button layer and back
 * button in a fixed order, then lets the subclass add its own buttons through InitButtons, and
 * finally registers the interactable children in an interaction group. With mouse input,
 * OnLateUpdate fades the buttons in when the cursor moves into the bottom band and fades them out
 * when it leaves; with a controller the cursor handling and the fader are skipped. Subclasses pass
 * images in through SetContent or ChangeContent. Visibility, parent and alpha reach the canvas and
 * background only while the canvas has a texture.
 */
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.View.Components;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.View.Components.Properties;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
    abstract class AbstractBonusSubContentView : AbstractMenuContentView
    {
        /// <summary>
        /// Creates the easer the first time it is read. OnLateUpdate checks the backing field, so
        /// no fade is stepped until HideButtons or ShowButtons has run once.
        /// </summary>
        private ContinuesEaser _ButtonFader
        {
            get { if (_buttonFader == null) { _buttonFader = new ContinuesEaser(OnButtonFade); }; return _buttonFader; }
        }

        /// <summary>
        /// True from OnEnter until OnExit. While false, cursor handling stops, and the Alpha setter
        /// may drive the buttons instead of the fader.
        /// </summary>
        private bool _enabled = false;
        private bool _visible = false;

        /// <summary>
        /// Subclasses set this to false to turn off cursor-driven showing and hiding of the
        /// buttons.
        /// </summary>
        protected bool _enabledButtons = true;

        protected Sprite _background = null;
        protected ImageCrossFader _canves = null;
        protected Table _buttonLayer = null;
        protected GUI.Screen _guiScreen = null;
        protected InteractableSprite _buttonBack = null;
        
        /// <summary>
        /// Holds the target of the current button fade, not the actual alpha: HideButtons and
        /// ShowButtons flip it at once while the easer is still running.
        /// </summary>
        private bool _buttonsVisible = false;
        private ContinuesEaser _buttonFader = null;
        /// <summary>
        /// Menu state passed to CreateInteractionGroup, so the buttons belong to the group of that
        /// state.
        /// </summary>
        private AbstractMenuView.MenuStates _menuState = AbstractMenuView.MenuStates.None;


        public AbstractBonusSubContentView(AbstractGameApplication application, string name, AbstractMenuView.MenuStates state)
            : base(application, name)
        {
            _menuState = state;
        }

        /// <summary>
        /// Easer callback: copies the eased value into the button alpha, and once the value is
        /// exactly 0 also hides the items, so a finished fade-out leaves them invisible.
        /// </summary>
        private void OnButtonFade( ContinuesEaser fader )
        {
            _buttonLayer.ItemsAlpha = fader.Current;
            if (fader.Current == 0)
                _buttonLayer.ItemsVisible = false;
        }

        /// <summary>
        /// Order matters: each ZDepth is derived from the one before it (background, then canvas,
        /// then button layer, then back button). InitButtons runs after the layer exists and before
        /// InitButtonsGroup, so buttons the subclass adds there are registered in the group.
        /// </summary>
        public override void OnInit()
        {
            _guiScreen = Application.GuiSystem.Screen;

            InitBackground();
            InitCanves();
            InitButtonLayer();

            InitButtonBack();

            InitButtons();

            InitButtonsGroup();

            UpdateCanvesSize();
        }

        private void InitBackground()
        {
            _background = new Sprite(Name + "/Background");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_background);
        }

        /// <summary>
        /// With mouse input the buttons start at alpha 0 and hidden, and appear only when the
        /// cursor reaches the bottom. With a controller they are left as they are.
        /// </summary>
        public override void OnEnter()
        {
            base.OnEnter();

            _enabled = true;

            if (!Application.InputManager.IsController())
            {
                _buttonLayer.ItemsAlpha = 0;
                _buttonLayer.ItemsVisible = false;
            }

            CheckAndUpdateCanvesSize();

            _buttonLayer.Refresh();
        }

        public override void OnExit()
        {
            _enabled = false;

            base.OnExit();
        }

        /// <summary>
        /// Starts the fade-out before navigating back, so the buttons are already fading as the
        /// menu leaves. Returning true marks the click as handled.
        /// </summary>
        protected override bool Clicked(IInteractable clicked)
        {
            if (clicked == _buttonBack)
            {
                if (_buttonsVisible)
                    HideButtons();

                Application.MenuView.Back();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only a change of resolution resizes the canvas; other config changes leave it as it is.
        /// </summary>
        public override void OnConfigChanged(ConfigData oldConfig, ConfigData newConfig)
        {
            base.OnConfigChanged(oldConfig, newConfig);
            if (!oldConfig.Resolution.Equals(newConfig.Resolution))
                UpdateCanvesSize();
        }

        /// <summary>
        /// Resets the canvas to the full reference size. Content set later through
        /// UpdateCanvesHeight may shrink its height again.
        /// </summary>
        private void UpdateCanvesSize()
        {
            _canves.Width = Application.GuiSystem.Settings.ReferenceWidth;
            _canves.Height = Application.GuiSystem.Settings.ReferenceHeight;
        }

        /// <summary>
        /// A null texture hides the canvas and background and clears the atlas. Because Visible,
        /// Parent and Alpha skip both sprites while the atlas is null, they stay hidden until a
        /// texture is set again. A non-null texture is assigned without changing visibility.
        /// </summary>
        protected void SetContent(UnityEngine.Texture content)
        {
            if (content != null)
            {
                UpdateCanvesHeight(content);
                _canves.TextureAtlas = content;
            }
            else
            {
                _canves.Visible = false;
                _background.Visible = false;
                _canves.TextureAtlas = null;
            }
        }

        /// <summary>
        /// Swaps the image through the cross-fader instead of replacing the atlas directly. Unlike
        /// SetContent, null content is ignored and the current image stays.
        /// </summary>
        protected void ChangeContent(UnityEngine.Texture content)
        {
            if (content != null)
            {
                UpdateCanvesHeight(content);
                _canves.ChangeImage(content);
            }
        }

        /// <summary>
        /// Non-square textures get a 16:9 box at reference width, so a reference width of 1920
        /// gives a height of (int)(1920 * 0.5625) = 1080. Square textures keep the current size.
        /// </summary>
        private void UpdateCanvesHeight(Texture content)
        {
            if (content != null && content.width != content.height)
            {
                _canves.Width = Application.GuiSystem.Settings.ReferenceWidth;
                _canves.Height = (int)(Application.GuiSystem.Settings.ReferenceWidth * (9.0f / 16.0f));
            }
        }

        public override bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;

                if (_canves.TextureAtlas != null)
                {
                    _canves.Visible = value;
                    _background.Visible = value;
                }

                // The buttons follow the page's visibility only while they are in the shown state,
                // so hidden buttons stay hidden.
                if (_buttonLayer != null && _buttonsVisible)
                    _buttonLayer.ItemsVisible = value;
            }
        }


        public override AbstractGuiElement Parent
        {
            get
            {
                return _canves.Parent;
            }
            // The value passed in is used only as a null check: any non-null parent becomes the
            // GUI screen, and null detaches everything.
            set
            {
                AbstractGuiElement parent = value != null ? _guiScreen : null;
                if (_canves.TextureAtlas != null)
                {
                    _canves.Parent = parent;
                    _background.Parent = parent;
                }
                if (_buttonLayer != null) _buttonLayer.Parent = parent;
            }
        }

        public override float Alpha
        {
            // While the page is entered, the button fader owns the button alpha. The fade passed
            // in here reaches the buttons only outside OnEnter/OnExit, and only when they are
            // shown.
            set
            {
                if (_canves.TextureAtlas != null)
                {
                    _canves.Color = ColorUtil.ChangeAlpha(_canves.Color, value);
                    _background.Color = ColorUtil.ChangeAlpha(_background.Color, value);
                }
                if (!_enabled && _buttonLayer.ItemsVisible && _buttonsVisible)
                    _buttonLayer.ItemsAlpha = value;
            }
        }

        /// <summary>
        /// The fader is stepped before the _enabled check, so a fade-out started on the way out
        /// still completes after OnExit. The two thresholds form a band: with reference height
        /// 1080, layer Y -100 and height 200, the buttons show above 980 and hide below 780, and
        /// nothing changes in between.
        /// </summary>
        public override void OnLateUpdate()
        {
            if (!Application.InputManager.IsController())
            {
                if (_buttonFader != null)
                    _buttonFader.Update(Application.GuiSystem.DeltaTime);
                
                if (!_enabled)
                    return;

                if (!_enabledButtons)
                    return;

                if (!_buttonsVisible && Application.Cursor.Position.y > Application.GuiSystem.Settings.ReferenceHeight + _buttonLayer.Y)
                    ShowButtons();
                else if (_buttonsVisible && Application.Cursor.Position.y < Application.GuiSystem.Settings.ReferenceHeight + _buttonLayer.Y - _buttonLayer.Height)
                    HideButtons();
            }
        }

        /// <summary>
        /// Subclasses add their buttons to _buttonLayer here; the back button is already in place.
        /// </summary>
        protected abstract void InitButtons();

        /// <summary>
        /// Depth is taken from the background, so InitBackground must run first. The canvas is not
        /// pickable, so it does not take clicks itself.
        /// </summary>
        private void InitCanves()
        {
            _canves = new ImageCrossFader(Name + "/Canves");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_canves);
            _canves.Duration = 2f;
            _canves.Pickable = false;
            _canves.ZDepth = _background.ZDepth - 1;
            _canves.Layer = _guiScreen.Layer;
        }

        /// <summary>
        /// The layer sprite itself stays hidden; only its items are shown and faded, through the
        /// Items* properties.
        /// </summary>
        private void InitButtonLayer()
        {
            _buttonLayer = new Table(Name + "/ButtonLayer");
            Application.GuiSystem.CreateOrLoadProperties<TableProperties>(_buttonLayer);
            _buttonLayer.Visible = false;
            _buttonLayer.ZDepth = _canves.ZDepth - 10;
            _buttonLayer.Layer = _guiScreen.Layer;
            
        }

        /// <summary>
        /// Anchored and originated at the bottom so it sits on the bottom edge of the button layer.
        /// </summary>
        private void InitButtonBack()
        {
            _buttonBack = new InteractableSprite(Name + "/ButtonBack");
            Application.GuiSystem.CreateOrLoadProperties<SpriteProperties>(_buttonBack);
            _buttonBack.VAnchor = Drawable.VerticalAlignment.Bottom;
            _buttonBack.VOrigin = Drawable.VerticalAlignment.Bottom;
            _buttonBack.Parent = _buttonLayer;
            _buttonBack.ZDepth = _buttonLayer.ZDepth - 1;
            _buttonLayer.AddItem(_buttonBack);
        }

        /// <summary>
        /// The group is not selectable as a whole. It collects the back button and every
        /// interactable child of the button layer, including any the subclass added.
        /// </summary>
        private void InitButtonsGroup()
        {
            InteractionGroup group = Application.MenuView.CreateInteractionGroup(_menuState);
            group.selectable = false;
            group.Add(_buttonBack);
            foreach (Drawable child in _buttonLayer.Children)
                if (child is IInteractable)
                    group.Add((IInteractable)child);
        }

        /// <summary>
        /// Writes a size only when it differs from the reference. The canvas gets only its width
        /// here, so a 16:9 height set by UpdateCanvesHeight survives.
        /// </summary>
        private void CheckAndUpdateCanvesSize()
        {
            if (_canves.Width != Application.GuiSystem.Settings.ReferenceWidth)
                _canves.Width = Application.GuiSystem.Settings.ReferenceWidth;

            if (_background.Width != Application.GuiSystem.Settings.ReferenceWidth)
                _background.Width = Application.GuiSystem.Settings.ReferenceWidth;

            if (_background.Height != Application.GuiSystem.Settings.ReferenceHeight)
                _background.Height = Application.GuiSystem.Settings.ReferenceHeight;

        }

        /// <summary>
        /// Clicks are turned off at once, so the buttons cannot be pressed while they fade from 1
        /// to 0 over 0.5.
        /// </summary>
        protected void HideButtons()
        {
            _buttonsVisible = false;
            _buttonLayer.ItemsPickable = false;
            _ButtonFader.Ease( 1f, 0f, 0.5f );
        }

        /// <summary>
        /// Items are made visible before the fade from 0 to 1 starts, so the fade-in can be seen.
        /// </summary>
        private void ShowButtons()
        {
            _buttonsVisible = true;
            _buttonLayer.ItemsPickable = true;
            _buttonLayer.ItemsVisible = true;
            _ButtonFader.Ease( 0f, 1f, 0.5f );
        }

        /// <summary>
        /// The setter ignores pickability requests; the back button and other items are controlled
        /// only through ItemsPickable in the show and hide methods.
        /// </summary>
        public override bool Pickable
        {
            set {}
        }
    }
}
