/*
 * Drives the on-screen GUI, which depends on the Config component. Init loads the GUI settings
 * asset, picks a reference height from the configured resolution, builds the root Screen and a
 * full-screen curtain, and hooks mouse clicks, so it must run before any late update. Each
 * OnLateUpdate runs one fixed pass: it destroys queued drawables, measures real-time delta, pushes
 * settings, picks drawables under the cursor, advances the curtain, updates the element tree,
 * processes dirty elements and renders. The scene-change hooks lower and raise the curtain, and a
 * fade blocks the change until it ends. Property assets are cached by resource path and shared by
 * every drawable with the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.SceneChange;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using Screen = GalsaNia.UnityPlugins.Game.GUI.Screen;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    [RequireApplicationComponent(typeof(Config))]
    public class GuiSystem : AbstractApplicationComponent
    {
        public const int ALL_FINE = 0;
        public const int ERROR_MISSING_DLL = -1;
        public const int ERROR_MISSING_CURSOR = -2;
        public const int ERROR_MISSING_FORGROUND_WINDOW = -3;

        /// <summary>
        /// Initialization state
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// All-zero rectangle that means no safe area. Init resets the safe area to it, and
        /// HasSafeArea and UpdateDirtyOnes compare against it to decide whether clipping checks
        /// run.
        /// </summary>
        private readonly Rect _zeroRect = new Rect(0f, 0f, 0f, 0f);

        #region Properties
        public bool Initialized
        { 
            get
            {
                return _initialized;
            }
        }

        private Rect _safeArea;
        internal Rect SafeArea
        {
            get { return _safeArea; }
        }

        internal bool HasSafeArea
        {
            get { return !(_safeArea.Equals(_zeroRect)); }
        }
        
        #endregion


        #region Curtain
        private Curtain _curtain = null;
        public Curtain Curtain
        {
            get { return _curtain; }
        }
        #endregion

        #region DeltaTime
        /// <summary>
        /// _oldTime starts at 0, so the first DeltaTime equals the whole realtimeSinceStartup value
        /// rather than one frame's length.
        /// </summary>
        private float _oldTime = 0;
        private float _deltaTime = 0;
        public float DeltaTime
        {
            get { return _deltaTime; }
        }
        #endregion

        #region Picking
        /// <summary>
        /// Handlers receive the live _picksOld and _picksNew lists themselves. Both are cleared and
        /// refilled on later frames, so a handler must copy them to keep their contents.
        /// </summary>
        public event Action<List<Drawable>, List<Drawable>> OnPicksChanged;
        public event Action<List<Drawable>> OnGuiItemClicked;
        #endregion

        /// <summary>
        /// Keyed by "GUI/" plus the element name. Each key is loaded or created once, and later
        /// requests for that name retarget the same asset.
        /// </summary>
        Dictionary<string, GuiProperties> _properties = new Dictionary<string, GuiProperties>();
        /// <summary>
        /// currently picked GUI items
        /// </summary>
        private List<Drawable> _picksOld = new List<Drawable>();
        /// <summary>
        /// Refilled by Pick on every late update. _picksOld holds the previous result and is the
        /// list that clicks report.
        /// </summary>
        private List<Drawable> _picksNew = new List<Drawable>();
        /// <summary>
        /// When true, every cached properties asset pushes its values onto its target on each late
        /// update.
        /// </summary>
        public bool PollGuiPropertiesOnUpdate = false;

        /// <summary>
        /// Instantiates the GUICamera prefab, parents it under the generated root and marks it to
        /// survive scene loads.
        /// </summary>
        public GuiSystem(AbstractGameApplication application)
            : base(application)
        {
            //Load the GUICamera
            GameObject prefab = Resources.Load("prefabs/gui/GUICamera", typeof(GameObject)) as GameObject;
            GameObject guiCameraOject = UnityEngine.Object.Instantiate(prefab) as GameObject;
            guiCameraOject.name = "GUICamera";
            GameObject.DontDestroyOnLoad(guiCameraOject);
            guiCameraOject.transform.parent = Application.GeneratedGameObject.transform;
        }


        /// <summary>
        /// This is a list of all drawables that should be destroyed at the next update!
        /// </summary>
        private List<Drawable> _toBeDestroyed = new List<Drawable>();

        public void AddToBeDestroyed(Drawable drawable)
        {
            // Destruction is deferred. The drawable stays in the tree until the next OnLateUpdate,
            // which destroys the queued items before any update, pick or render pass.
            _toBeDestroyed.Add(drawable);
        }

        public void SetSafeArea(Rect safeArea)
        {
            // Passing the zero rectangle turns safe-area checks off. Any other rectangle makes
            // dirty, clipping-safe drawables check against it when they are next processed.
            _safeArea = safeArea;
        }


        /// <summary>
        /// Enable the 3D GUI camera.
        /// </summary>
        public void EnableCamera3D()
        {
            GuiCamera3D.gameObject.SetActive(true);
        }

        /// <summary>
        /// Disable the 3D GUI camera.
        /// </summary>
        public void DisableCamera3D()
        {
            GuiCamera3D.gameObject.SetActive(false);
        }

        private Camera _guiCam3D;
        /// <summary>
        /// The GUI 3D camera to use when rendering 3D in UI.
        /// </summary>
        public Camera GuiCamera3D
        {
            get
            {
                // Created lazily on first access, so the first call to EnableCamera3D or
                // DisableCamera3D also instantiates the camera.
                if (_guiCam3D == null)
                {
                    _guiCam3D = (UnityEngine.Object.Instantiate(Resources.Load("prefabs/gui/GUICamera3D")) as GameObject).camera;
                    _guiCam3D.name = "GUICamera3D";
                    _guiCam3D.transform.parent = Application.GeneratedGameObject.transform;
                    GameObject.DontDestroyOnLoad(_guiCam3D);
                }
                return _guiCam3D;
            }
        }


        private Camera _guiCam;
        public Camera GuiCamera
        {
            get { return _guiCam; }
        }

        //generic loading for gui settings
        public T LoadGlobalSettings<T>(string path)
            where T : ScriptableObject
        {
            // Loads from the GUI folder under Resources. The "as T" cast gives null when the asset
            // is missing or is of another type.
            return Resources.Load("GUI/" + path) as T;
        }

        private GlobalGuiSettings _data;
        private Screen _guiScreen;
        /// <summary>
        /// Gets the gui screen object that automatically resizes to the actual screen resolution.
        /// </summary>
        internal Screen Screen
        {
            get { return _guiScreen; }
        }

        
        public GlobalGuiSettings Settings
        {
            get { return _data; }
        }

        public override void Init()
        {
            // The order of steps matters. The settings supply the camera and the reference size,
            // the reference height is adjusted before the Screen is sized from it, and the curtain
            // is sized from the Screen.
            _data = this.LoadGlobalSettings<GlobalGuiSettings>("Settings");
            _guiCam = _data.GUICamera;
            _guiCam.backgroundColor = Color.black;

            this.UpdateReferenceHeight(this.Application.Config.Data.Resolution);

            //Initialize the GUIScreen.
            _guiScreen = new Screen(_data.ReferenceWidth, _data.ReferenceHeight);
            _guiScreen.Layer = LayerMask.NameToLayer("GUI");

            //Initialize the Curtain
            _curtain = new Curtain(_guiScreen.ScreenWidth, _guiScreen.ScreenHeight, this.CreateSprite("CurtainOverlay", /*includeProps=*/true));
            Application.InputManager.OnLeftClick += new Action(OnLeftClick);
            Application.InputManager.OnRightClick += new Action(OnRightClick);

            _initialized = true;

            this.SetSafeArea(_zeroRect);
            base.Init();
        }

        private void UpdateReferenceHeight(Resolution res)
        {
            // Only the height changes, and the width stays as stored in the settings. For example,
            // 1050 gives 1080, 1000 gives 900, and 800 gives 720.
            if (res.height > 1000)
                _data.ReferenceHeight = 1080;
            else if (res.height > 800)
                _data.ReferenceHeight = 900;
            else
                _data.ReferenceHeight = 720;
        }

        public override void OnSceneChangeRequested(SceneChangeRequest request, SceneChangeActions actions)
        {
            // Only a curtain request with a positive exit fade blocks the change. The component
            // registers as a blocking action and reports done from the fade callback. Without a
            // fade, OnSceneChange drops the curtain instantly instead.
            if (request.UseCurtain && request.ExitFadeTime > 0)
            {
                actions.SetBlockingActionStart(this);
                _curtain.Down(request.ExitFadeTime, (Curtain.FadeActionResult result) =>
                {
                    actions.SetBlockingActionDone(this);
                });
            }
        }

        public override void OnSceneChange(SceneChangeRequest request)
        {
            // Lowers the curtain at once, so any curtain request leaves the screen fully covered
            // while the scene switches.
            if (request.UseCurtain)
                _curtain.Down();
        }

        public override void OnSceneChangeComplete(SceneChangeRequest request, SceneChangeActions actions)
        {
            // The curtain is raised in every case. Only curtain requests with a positive enter
            // fade animate the rise and block until it ends.
            if (request.UseCurtain)
            {
                if (request.EnterFadeTime > 0)
                {
                    actions.SetBlockingActionStart(this);
                    _curtain.Up(request.EnterFadeTime, (Curtain.FadeActionResult result) =>
                    {
                        actions.SetBlockingActionDone(this);
                    });
                }
                else
                {
                    _curtain.Up();
                }
            }
            else
            {
                _curtain.Up();
            }
        }

        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            // UpdateReferenceHeight never touches the width, so only the height can differ between
            // these two log lines.
            Debug.Log(string.Format("### new refs: {0}x{1}", _data.ReferenceWidth, _data.ReferenceHeight));
            this.UpdateReferenceHeight(newResolution);
            Debug.Log(string.Format("### new refs: {0}x{1}", _data.ReferenceWidth, _data.ReferenceHeight));

            _curtain.Resize(_data.ReferenceWidth, _data.ReferenceHeight);
            _guiScreen.ScreenWidth = _data.ReferenceWidth;
            _guiScreen.ScreenHeight = _data.ReferenceHeight;
        }

        public override void OnQuit()
        {
            // Removal works with a new delegate because delegate equality compares target and
            // method, so it matches the handler added in Init.
            Application.InputManager.OnLeftClick -= new Action(OnLeftClick);
            Application.InputManager.OnRightClick -= new Action(OnRightClick);

            base.OnQuit();
        }


        /// <summary>
        /// Converts the given world position (determined by UnityEngine.Camera.WorldToScreenPosition) to window gui space.
        /// </summary>
        /// <param name="worldPosition"></param>
        /// <returns></returns>
        public Vector2 WorldToScreenPosition(Vector3 worldPosition)
        {
            // Scales Unity's bottom-left screen point into reference units and flips y. For
            // example, with a reference height of 720, a vertical scale of 1 and sp.y = 0, the
            // result y is 720.
            Vector2 position = Vector2.zero;
            Vector2 sp = Application.CameraManager.CurrentCamera.Camera.WorldToScreenPoint(worldPosition);
            position.x = sp.x * this.Settings.HorizontalScale;
            position.y = this.Settings.ReferenceHeight - (sp.y * this.Settings.VerticalScale);

            return position;
        }

        private void RenderChildren(IEnumerable<Drawable> childen)
        {
            // Depth-first pre-order: each drawable is drawn before its own children.
            Drawable drawable;
            foreach (Drawable d in childen)
            {
                drawable = d;
                drawable.Draw(_guiCam, _data.ReferenceWidth, _data.ReferenceHeight);

                this.RenderChildren(drawable.Children);
            }
        }

        private void RebuildLabels(IEnumerable<Drawable> childen)
        {
            Drawable drawable;
            foreach (Drawable d in childen)
            {
                drawable = d;
                if (drawable is Label)
                    (drawable as Label).Rebuild();

                this.RebuildLabels(drawable.Children);
            }
        }

        public override void OnLateUpdate()
        {
            // Runs first, so drawables queued for destruction are neither picked, updated nor
            // rendered this frame.
            this.UpdateDestroyDrawables();
            this.UpdateDeltaTime();
            this.UpdateSettings();

            this.UpdatePicking();

            // Real-time delta is independent of Time.timeScale, so the curtain keeps fading when
            // game time is paused.
            _curtain.Update(_deltaTime);
            this.UpdateChildren(_guiScreen.Children);
            this.UpdateDirtyOnes();

            this.RenderChildren(_guiScreen.Children);
        }

        private void UpdateDestroyDrawables()
        {
            if (_toBeDestroyed.Count > 0)
            {
                foreach (Drawable d in _toBeDestroyed)
                {
                    d.Destroy();
                }
                _toBeDestroyed.Clear();
            }
        }

        private void UpdateDeltaTime()
        {
            _deltaTime = Time.realtimeSinceStartup - _oldTime;
            _oldTime = Time.realtimeSinceStartup;
        }


        private Queue<Drawable> _dirtyOnes = new Queue<Drawable>();

        /// <summary>
        /// Drains the queue that UpdateChildren filled in depth-first order. A parent is re-sorted
        /// only when it differs from the previous item's parent, so consecutive dirty siblings
        /// cause one sort. Siblings split apart by dirty descendants cause another sort.
        /// </summary>
        private void UpdateDirtyOnes()
        {
            AbstractGuiElement lastParent = null;
            while (_dirtyOnes.Count > 0)
            {
                Drawable d = _dirtyOnes.Dequeue();

                //check safearea
                if (!_safeArea.Equals(_zeroRect) && d.IsClippingSafe)
                    d.CheckSafeArea(_safeArea);

                if (d.Parent != lastParent)
                {
                    lastParent = d.Parent;
                    lastParent.SortChildren();
                }

                d.ClearDirtyFlag();
            }
        }

        private void UpdateChildren(IEnumerable<Drawable> children)
        {
            Drawable drawable;
            foreach (Drawable d in children)
            {
                drawable = d;

                //already add to dirty queue
                if (drawable.IsDirty)
                    _dirtyOnes.Enqueue(drawable);

                drawable.Update(_deltaTime);
                this.UpdateChildren(drawable.Children);
            }
        }

        private void UpdateSettings()
        {
            if (_data != null)
            {
                // Overwritten every frame, so direct changes to the Screen size last only until
                // the next late update.
                _guiScreen.ScreenHeight = _data.ReferenceHeight;
                _guiScreen.ScreenWidth = _data.ReferenceWidth;
                _guiScreen.HOffset = _data.HOffset;
                _guiScreen.VOffset = _data.VOffset;
            }

            if(PollGuiPropertiesOnUpdate)
            {
                foreach (IGuiProperties gp in this._properties.Values)
                    gp.Push();
            }
        }

        private void UpdatePicking()
        {
            // Under controller input, picking stops and _picksOld keeps the last mouse result.
            if (Application.InputManager.IsController())
                return;

            if (Pick<Drawable>(_picksNew))
            {
            }

            //compare the new list with the old list
            bool result = _picksOld.SequenceEqual(_picksNew);
            if (!result)
            {
                if (OnPicksChanged != null)
                    OnPicksChanged(_picksOld, _picksNew);

                // The copy happens after the event, so handlers see the previous and current picks
                // side by side.
                _picksOld.Clear();
                _picksOld.AddRange(_picksNew);
            }
        }

        private void OnLeftClick()
        {
            // Reports the picks found in the last late update, not at the moment of the click.
            if (OnGuiItemClicked != null)
                if (_picksOld.Count > 0)
                {
                    OnGuiItemClicked(_picksOld);
                }
        }

        private void OnRightClick()
        {
        }

        internal Label CreateLabel(string name, bool includeProps)
        {
            // Attaches the label to the root Screen, and its name doubles as the properties asset
            // name.
            Label label = new Label(name, _data.DefaultTextFont, _data.DefaultTextMaterial);
            _guiScreen.AddChild(label);

            if (includeProps)
            {
                LabelProperties props = this.CreateOrLoadProperties<LabelProperties>(name, label);
            }

            return label;
        }

        internal BorderedLabel CreateBorderedLabel(string name, bool includeProps)
        {
            BorderedLabel label = new BorderedLabel(name, _data.DefaultTextFont, _data.DefaultTextMaterial);
            _guiScreen.AddChild(label);

            if (includeProps)
            {
                BorderedLabelProperties props = this.CreateOrLoadProperties<BorderedLabelProperties>(name, label);
            }

            return label;
        }

        internal Sprite CreateSprite(string name, bool includeProps = true)
        {
            // Attaches the sprite to the root Screen.
            return this.CreateSprite(name, _guiScreen, includeProps);
        }

        internal Sprite CreateSprite(string name, AbstractGuiElement parent, bool includeProps)
        {
            Sprite sprite = new Sprite(name);
            parent.AddChild(sprite);

            if (includeProps)
            {
                SpriteProperties props = this.CreateOrLoadProperties<SpriteProperties>(name, sprite);
            }

            return sprite;
        }

        internal ScalableSprite CreateScalableSprite(string name, int baseWidth, int baseHeight, AbstractGuiElement parent, bool includeProps)
        {
            ScalableSprite sprite = new ScalableSprite(name, baseWidth, baseHeight);
            parent.AddChild(sprite);

            if (includeProps)
            {
                ScalableSpriteProperties props = this.CreateOrLoadProperties<ScalableSpriteProperties>(name, sprite);
            }

            return sprite;
        }

        internal ScalableSprite CreateScalableSprite(string name, int baseWidth, int baseHeight, bool includeProps)
        {
            return this.CreateScalableSprite(name, baseWidth, baseHeight, _guiScreen, includeProps);
        }

        /// <summary>
        /// Create a GUI Properties settings asset
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="drawable"></param>
        /// <returns></returns>
        public T CreateOrLoadProperties<T>(Drawable drawable)
            where T : GuiProperties, new()
        {
            return this.CreateOrLoadProperties<T>(drawable.Name, drawable);
        }

        public T CreateOrLoadProperties<T>(string name, Drawable drawable)
            where T : GuiProperties, new()
        {
            // A cached entry is retargeted and pushes its values onto the drawable. An existing
            // asset is cached, targeted and pushed. With no asset, a new instance pulls its values
            // from the drawable, so the drawable's current state becomes the settings. Drawables
            // with the same name share one entry, and the last one requested becomes its target.
            string pathToResource = "GUI/" + name;
            T props = default(T);
            if (!_properties.ContainsKey(pathToResource))
            {
                props = (Resources.Load(pathToResource, typeof(T))) as T;
                if (props == null)
                {
                    props = ScriptableObject.CreateInstance<T>();
                    props.Target = drawable;
                    props.Pull();
                }
                else
                {
                    props.Target = drawable;
                    props.Push();
                }
                _properties.Add(pathToResource, props);
            }
            else
            {
                //we already loaded this setting, so we can just set the target!
                props = _properties[pathToResource] as T;
                props.Target = drawable;
                props.Push();
            }

            return props;
        }




        internal bool Pick<T>(List<T> results)
            where T : Drawable
        {
            return this.Pick<T>(Application.Cursor.Position, results);
        }

        internal bool Pick<T>(Vector2 screenPosition, List<T> results)
            where T : Drawable
        {
            // Collects pickable hits of type T under the position and sorts them by ascending
            // ZDepth. For example, depths 5 and 2 give [2, 5]. List.Sort is unstable, so hits with
            // equal depths have no fixed order.
            results.Clear();
            this.PickChildren<T>(_guiScreen.Children, screenPosition, results);
            if (results.Count == 0)
                return false;

            results.Sort(delegate(T a, T b)
            {
                return a.ZDepth - b.ZDepth;
            });

            return true;
        }

        private void PickChildren<T>(IEnumerable<Drawable> children, Vector2 screenPosition, List<T> results)
            where T : Drawable
        {
            Drawable drawable;
            foreach (Drawable d in children)
            {
                drawable = d;
                // Descendants are visited before the drawable itself is tested, and every
                // containing, pickable T along the path is added.
                this.PickChildren<T>(d.Children, screenPosition, results);
                if ((drawable is T) && (drawable.Pickable) && (drawable.Contains(screenPosition)))
                    results.Add(drawable as T);
            }
        }

        /// <summary>
        /// For each cached property that has a target, asks the factory to create an asset at
        /// "GUI/" plus the target's name, then logs it.
        /// </summary>
        public void ValidatePropertyAssets(IGuiPropertiesFactory factory)
        {
            foreach (GuiProperties property in this._properties.Values)
            {
                if (property != null && property.Target != null)
                {
                    string name = "GUI/" + property.Target.Name;
                    Type type = property.GetType();
                    factory.CreateSettingsAsset(property, name);
                    Debug.Log("Ensuring existance of " + property.Target.Name + " of Type " + property.GetType());
                }
            }
        }
    }
}
