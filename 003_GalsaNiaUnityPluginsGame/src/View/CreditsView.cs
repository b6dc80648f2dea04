/*
 * Plays a scrolling credits screen built from a per-episode credits.xml file. Init loads settings
 * and builds a full-screen background with a content sprite under it, then detaches the background
 * so the component starts inactive. Being active means the background is attached to the GUI
 * screen. Show rebuilds the labels from the XML, resets the scroll and registers input handlers.
 * OnUpdate moves the content up each frame until it has fully left the top, and then Unload, or
 * any registered input, hides the screen and may return to the main menu.
 */
namespace GalsaNia.UnityPlugins.Game.View
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using GalsaNia.UnityPlugins.Game.ApplicationComponents;
    using GalsaNia.UnityPlugins.Game.GUI;
    using GalsaNia.UnityPlugins.Game.InputProvider;
    using GalsaNia.UnityPlugins.Game.Util;
    using GalsaNia.UnityPlugins.Game.View.Components;
    using GalsaNia.UnityPlugins.Game.View.Properties;
    using UnityEngine;

    [RequireApplicationComponent(typeof(GuiSystem))]
    public class CreditsView : AbstractApplicationComponent
    {
        /// <summary>
        /// Vertical gaps in GUI units added by InitFromXml between titles, function groups, names
        /// and whole title blocks.
        /// </summary>
        private const int PADDING_TITLE = 15;
        private const int PADDING_FUNCTION = 10;
        private const int PADDING_NAME = 5;
        private const int PADDING_ELEMENT = 20;
        private const string VALUE_ATTR = "value";

        /// <summary>
        /// -1 marks the screen as hidden; Show sets it to 10 and Hide puts -1 back, and OnUpdate
        /// does nothing while it is -1.
        /// </summary>
        private float _delay = -1f;
        /// <summary>
        /// Set only by Show. Hide uses it to decide whether to unregister SelectAction, so it must
        /// still hold the value Show used.
        /// </summary>
        private bool _changeStates = true;
        private ImageCrossFader _background = null;
        private Sprite _credits = null;
        /// <summary>
        /// Total height of the built labels; scrolling ends once the content's Y drops below its
        /// negative.
        /// </summary>
        private int _yMax = -1;
        private GlobalCreditsSettings _settings = null;
        private List<Drawable> _labels = new List<Drawable>();
        /// <summary>
        /// Kept as a float so small per-frame steps add up; the sprite Y is its truncated int.
        /// </summary>
        private float _scrollPosition = 0f;

        public CreditsView(AbstractGameApplication application)
            : base(application)
        {

        }

        #region Methods Init Component

        public override void Init()
        {
            _settings = Application.GuiSystem.LoadGlobalSettings<GlobalCreditsSettings>("Credits/Settings");
            InitBackground();
            InitCreditsSprite();
            base.Init();
        }

        void InitBackground()
        {
            _background = new ImageCrossFader("Credits/Background");
            _background.Saturation = 0.5f;
            _background.Width = Application.GuiSystem.Screen.ScreenWidth;
            _background.Height = Application.GuiSystem.Screen.ScreenHeight;
            _background.ZDepth = 10;
            _background.Color = Color.black;
            _background.Parent = Application.GuiSystem.Screen;
        }

        void InitCreditsSprite()
        {
            _credits = new Sprite("Credits/Content");
            _credits.HAnchor = Drawable.HorizontalAlignment.Center;
            _credits.HOrigin = Drawable.HorizontalAlignment.Center;
            _credits.VAnchor = Drawable.VerticalAlignment.Top;
            _credits.VOrigin = Drawable.VerticalAlignment.Top;
            _credits.Visible = false;
            // One less depth than the background so the content draws in front of it.
            _credits.ZDepth = _background.ZDepth - 1;
            _credits.Parent = _background;

            //to make sure things are working properly we turn off when hidden
            _background.Parent = null;
        }

        #endregion

        #region Methods ApplicationComponent

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            if (newState == ApplicationState.Credits)
            {
                // Entering the Credits state shows the screen only if it is not already showing.
                if (!IsActive())
                    Show();
            }
        }

        public override void OnUpdate()
        {
            if (!IsActive()) return;
            else if (_delay == -1f) return;
            UpdateScroll();
            // Example: reference height 1080 and _yMax 2000 mean the content runs from Y 1080
            // until below -2000, about 61.6 seconds at 50 units per second.
            if (_credits.Y < -_yMax)
                Unload();
        }

        #endregion

        #region Methods Private

        void Unload()
        {
            Hide();
            DestroyLabels();
            // Runs last, after Hide, so the state change to the main menu happens with input
            // already unregistered.
            UpdateStates();
        }

        void DestroyLabels()
        {
            foreach (Drawable label in _labels)
            {
                // Labels are handed to the GUI system for destruction rather than destroyed here.
                Application.GuiSystem.AddToBeDestroyed(label);
            }
        }

        void UpdateStates()
        {
            // When Show was called with changeStates false, unloading only hides the screen and
            // leaves the application state alone.
            if (_changeStates)
            {
                Application.SetApplicationState(ApplicationState.MainMenu);
                Application.MenuView.SetMenuState(AbstractMenuView.MenuStates.EpisodeEnd, true);
            }
        }

        void UpdateScroll()
        {
            // Moves up 50 units per second, independent of frame rate.
            _scrollPosition -= Application.GuiSystem.DeltaTime * 50f;
            _credits.Y = (int)_scrollPosition;
        }

        #endregion

        #region Methods Public

        public bool IsActive()
        {
            return _background != null && _background.Parent != null;
        }

        public void Show(bool changeStates = true)
        {
            _changeStates = changeStates;

            // Scrolling starts one reference height down, so the content enters from the bottom
            // edge.
            _scrollPosition = Application.GuiSystem.Settings.ReferenceHeight;

            //INITIALIZATION STATUS
            _background.Width = Application.GuiSystem.Settings.ReferenceWidth;
            _background.Height = Application.GuiSystem.Settings.ReferenceHeight;
            _background.Parent = Application.GuiSystem.Screen;

            // The first OnUpdate overwrites this Y with the truncated scroll position.
            _credits.Y = Application.GuiSystem.Settings.ReferenceHeight + PADDING_FUNCTION;

            // The children are copied first so removing them does not change the collection being
            // walked.
            List<Drawable> children = new List<Drawable>(_credits.Children);
            if (children.Count() > 0)
            {
                foreach (Drawable child in children)
                    _credits.RemoveChild(child);
            }

            // The file is looked up in the current episode's language text folder under "common";
            // when it is missing only a warning is logged and the screen shows the background
            // alone.
            string path = PathUtil.CombinePath(Application.Config.GetLangChapterTextPath(Application.GetCurrentEpisodeName(), "common"), "credits.xml");
            if (System.IO.File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs or entities the file refers to are not fetched.
                doc.XmlResolver = null;
                using (var fs = System.IO.File.OpenRead(path))
                {
                    doc.Load(fs);
                    fs.Close();
                }
                InitFromXml(doc);
            }
            else Debug.LogWarning(string.Format("{0} : credits could not be found!!!", path));

            _delay = 10f;
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            Application.InputManager.RegisterActionActivated(InputAction.BackAction, OnInputActionActivated, 50);
            // SelectAction also closes the screen, but only when Show was called with changeStates
            // false; Hide mirrors this check.
            if (!_changeStates)
                Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);

            if (Application.ApplicationState == ApplicationState.Credits)
                Application.GuiSystem.GuiCamera.GetComponent<AudioListener>().enabled = true;//requiring audio
        }

        public void Hide()
        {
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnInputActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputAction.BackAction, OnInputActionActivated, 50);

            if (!_changeStates)
                Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnInputActionActivated, 50);

            _background.Parent = null;
            _delay = -1f;
        }

        /// <summary>
        /// Lays out title, function and name elements top-down, advancing yPos by each label's
        /// height plus a gap; elements without a value attribute are skipped along with everything
        /// below them. Example: a title 40 high gives 55, a function 30 high gives 85, two names 20
        /// high give 110 and 135, then +10 and +20 end the block at 165, which becomes _yMax.
        /// </summary>
        private void InitFromXml(XmlDocument doc)
        {
            int yPos = 0;
            foreach (XmlElement title in doc.SelectNodes("//title"))
            {
                string titleValue = title.HasAttribute(VALUE_ATTR) ? title.Attributes[VALUE_ATTR].Value : null;
                if (titleValue != null)
                {
                    // Each label's key joins the values of its parents with slashes.
                    Label titleLabel = new Label("Credits/" + titleValue, _settings.TitleTextFont, _settings.TitleTextMaterial);
                    titleLabel.HAnchor = Drawable.HorizontalAlignment.Center;
                    titleLabel.HOrigin = Drawable.HorizontalAlignment.Center;
                    titleLabel.VAnchor = Drawable.VerticalAlignment.Top;
                    titleLabel.VOrigin = Drawable.VerticalAlignment.Top;
                    titleLabel.Text = titleValue;
                    titleLabel.FontSize = _settings.TitleFontSize;
                    titleLabel.Parent = _credits;
                    titleLabel.Y = yPos;
                    yPos += titleLabel.Height + PADDING_TITLE;
                    _labels.Add(titleLabel);
                    foreach (XmlElement function in title.SelectNodes("function"))
                    {
                        string functionValue = function.HasAttribute(VALUE_ATTR) ? function.Attributes[VALUE_ATTR].Value : null;
                        if (functionValue != null)
                        {
                            Label functionLabel = new Label("Credits/" + titleValue + "/" + functionValue, _settings.FunctionTextFont, _settings.FunctionTextMaterial);
                            functionLabel.HAnchor = Drawable.HorizontalAlignment.Center;
                            functionLabel.HOrigin = Drawable.HorizontalAlignment.Center;
                            functionLabel.VAnchor = Drawable.VerticalAlignment.Top;
                            functionLabel.VOrigin = Drawable.VerticalAlignment.Top;
                            functionLabel.Text = functionValue;
                            functionLabel.FontSize = _settings.FunctionFontSize;
                            functionLabel.Parent = _credits;
                            functionLabel.Y = yPos;
                            yPos += functionLabel.Height;
                            _labels.Add(functionLabel);
                            foreach (XmlElement name in function.SelectNodes("name"))
                            {
                                string nameValue = name.HasAttribute(VALUE_ATTR) ? name.Attributes[VALUE_ATTR].Value : null;
                                if (nameValue != null)
                                {
                                    Label nameLabel = new Label("Credits/" + titleValue + "/" + functionValue + "/" + nameValue, _settings.NameTextFont, _settings.NameTextMaterial);
                                    nameLabel.HAnchor = Drawable.HorizontalAlignment.Center;
                                    nameLabel.HOrigin = Drawable.HorizontalAlignment.Center;
                                    nameLabel.VAnchor = Drawable.VerticalAlignment.Top;
                                    nameLabel.VOrigin = Drawable.VerticalAlignment.Top;
                                    nameLabel.Text = nameValue;
                                    nameLabel.FontSize = _settings.NameFontSize;
                                    nameLabel.Parent = _credits;
                                    nameLabel.Y = yPos;
                                    yPos += nameLabel.Height + PADDING_NAME;
                                    _labels.Add(nameLabel);
                                }
                            }
                            yPos += PADDING_FUNCTION;
                        }
                    }
                    yPos += PADDING_ELEMENT;
                }
            }
            _yMax = yPos;
        }
        #endregion


        #region Events
        /// <summary>
        /// Any registered action closes the screen while it is active, and true is returned whether
        /// or not it was active.
        /// </summary>
        bool OnInputActionActivated(InputAction action, bool handled)
        {
            if (IsActive()) Unload();
            return true;
        }
        #endregion
    }
}
