/*
 * Shows, repositions and removes on-screen markers for scene objects that can be picked with a
 * controller, keyed by the scene object in one dictionary. AddItem creates or reuses a
 * ControllerFocusItem and shows it at the object's projected screen position. OnUpdate reprojects
 * every marker each frame and pushes it inside the GUI safe area when there is one. OnLateUpdate
 * then runs each marker's own Update and destroys those that return false. RemoveItem only calls
 * Remove on the marker, so the entry leaves the dictionary in a later OnLateUpdate once that
 * marker's Update returns false. A scene change destroys every marker at once.
 */
namespace GalsaNia.UnityPlugins.Game.View
{
    using System.Collections.Generic;
    using GalsaNia.Game.Core.Assets;
    using GalsaNia.UnityPlugins.Game.ApplicationComponents;
    using GalsaNia.UnityPlugins.Game.GUI;
    using GalsaNia.UnityPlugins.Game.InputProvider;
    using GalsaNia.UnityPlugins.Game.SceneChange;
    using GalsaNia.UnityPlugins.Game.SceneObjects;
    using GalsaNia.UnityPlugins.Game.View.Components;
    using UnityEngine;

    /// <summary>
    /// This class is an application component in charge of showing/updating/hiding
    /// the markers of the scene items that can be picked with a controller.
    /// </summary>
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class ControllerPickingView : AbstractApplicationComponent
    {
        #region Fields

        private Sprite _basePickingSprite;

        private Sprite _baseMainActionSprite;

        private Sprite _baseSecondayActionSprite;

        /// <summary>
        /// Icons per interaction mode, filled in Init with exactly five modes; GetInteractionIcon
        /// reads it.
        /// </summary>
        private Dictionary<InteractionMode, Texture> _interactionIcons;

        private Texture _secondayActionIcon;

        /// <summary>
        /// This dictionary has as keys the items that are focused, and as values the drawables visible for handling SteamController inputs
        /// </summary>
        private Dictionary<LogicSceneObjectBase, ControllerFocusItem> _items;

        #endregion

        #region Properties

        public Sprite BasePickingSprite
        {
            get { return _basePickingSprite; }
        }

        public Sprite BaseMainActionSprite
        {
            get { return _baseMainActionSprite; }
        }

        public Sprite BaseSecondaryActionSprite
        {
            get { return _baseSecondayActionSprite; }
        }

        #endregion

        #region Constructor

        public ControllerPickingView(AbstractGameApplication application)
            : base(application)
        {
        }

        #endregion

        #region Methods Init Component

        public override void Init()
        {
            _items = new Dictionary<LogicSceneObjectBase, ControllerFocusItem>();

            // The base sprites are created once here and exposed through the public properties.
            _basePickingSprite = Application.GuiSystem.CreateSprite("ControllerPicking/PickingSprite");
            _baseMainActionSprite = Application.GuiSystem.CreateSprite("ControllerPicking/MainActionSprite");
            // The action sprites take their atlas from the resource manager's icon for the
            // matching input action.
            _baseMainActionSprite.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.MainAction);

            _baseSecondayActionSprite = Application.GuiSystem.CreateSprite("ControllerPicking/SecondaryActionSprite");
            _baseSecondayActionSprite.TextureAtlas = Application.ResourceManager.GetInputIcon(InputAction.SecondaryAction);
            

            //load icons
            _interactionIcons = new Dictionary<InteractionMode, Texture>();
            // Resources.Load returns null for a missing asset and 'as Texture' gives null for a
            // non-texture, so a bad path leaves a null icon rather than failing here.
            _interactionIcons.Add(InteractionMode.Examine, Resources.Load("GUI/ControllerPicking/Examine") as Texture);
            _interactionIcons.Add(InteractionMode.Take, Resources.Load("GUI/ControllerPicking/Take") as Texture);
            _interactionIcons.Add(InteractionMode.Use, Resources.Load("GUI/ControllerPicking/Use") as Texture);
            _interactionIcons.Add(InteractionMode.Talk, Resources.Load("GUI/ControllerPicking/Talk") as Texture);
            _interactionIcons.Add(InteractionMode.Leave, Resources.Load("GUI/ControllerPicking/Leave") as Texture);

            _secondayActionIcon = Application.ResourceManager.GetInputIcon(InputAction.SecondaryAction);

            base.Init();
        }

        #endregion

        #region Methods ApplicationComponent

        public override void OnLateUpdate()
        {
            base.OnLateUpdate();

            //manage items removed
            Queue<LogicSceneObjectBase> itemsToRemove = new Queue<LogicSceneObjectBase>();
            // Dictionary entries cannot be removed while it is being enumerated, so failed items
            // are queued first and removed after the loop.
            foreach (ControllerFocusItem item in _items.Values)
            {
                if (!item.Update())
                    itemsToRemove.Enqueue(item.Item);
            }
            while (itemsToRemove.Count > 0)
            {
                LogicSceneObjectBase item = itemsToRemove.Dequeue();
                // Each marker is destroyed before its entry is dropped, so no GUI object outlives
                // its key.
                ControllerFocusItem pickingItem = _items[item];
                pickingItem.Destroy();
                _items.Remove(item);
            }
        }

        #endregion

        #region Methods Public

        public void AddItem(LogicSceneObjectBase item)
        {
            // Adding an object already present reuses its marker and just shows it again at the
            // current position.
            if (!_items.ContainsKey(item))
                _items.Add(item, new ControllerFocusItem(this, item));
            // The focus position is a world point; it is projected to screen space before the
            // marker is shown.
            Vector2 pos = Application.GuiSystem.WorldToScreenPosition(item.GetFocusPosition());
            _items[item].Show(pos);
        }

        public override void OnSceneChange(SceneChangeRequest request)
        {
            base.OnSceneChange(request);
            foreach (ControllerFocusItem item in _items.Values)
                item.Destroy();
            _items.Clear();
        }

        public override void OnUpdate()
        {
            base.OnUpdate();


            // Positions are recomputed every frame because the camera or the object may have moved
            // since the last projection.
            foreach (KeyValuePair<LogicSceneObjectBase, ControllerFocusItem> item in _items)
            {
                Vector2 pos = Application.GuiSystem.WorldToScreenPosition(item.Key.GetFocusPosition());
                if (Application.GuiSystem.HasSafeArea)
                    SetSafeAreaPosition(Application.GuiSystem.SafeArea, pos, item.Value);
                else
                    item.Value.SetGuiPosition(pos);
            }
        }

        /// <summary>
        /// Places the marker at pos first so its ScreenRect is valid, then shifts pos by however
        /// far each edge sticks out of the safe area. Example: safe area xMin 40 and marker rect
        /// xMin 10 give pos.x += 30. The marker is moved a second time only when a shift happened.
        /// </summary>
        public void SetSafeAreaPosition(Rect safeArea, Vector2 pos, ControllerFocusItem item)
        {
            item.SetGuiPosition(pos);
            if (item.ScreenRect.xMin < safeArea.xMin)
                pos.x += safeArea.xMin - item.ScreenRect.xMin;
            if (item.ScreenRect.xMax > safeArea.xMax)
                pos.x += safeArea.xMax - item.ScreenRect.xMax;
            if (item.ScreenRect.yMin < safeArea.yMin)
                pos.y += safeArea.yMin - item.ScreenRect.yMin;
            if (item.ScreenRect.yMax > safeArea.yMax)
                pos.y += safeArea.yMax - item.ScreenRect.yMax;

            if (pos != item.Position)
                item.SetGuiPosition(pos);
        }

        public void FocusItem(LogicSceneObjectBase item)
        {
            if (_items.ContainsKey(item))
                _items[item].Focus();
        }

        public void UnfocusItem(LogicSceneObjectBase item)
        {
            if (_items.ContainsKey(item))
                _items[item].Unfocus();
        }

        public void RemoveItem(LogicSceneObjectBase item)
        {
            if (_items.ContainsKey(item))
                _items[item].Remove();
        }

        /// <summary>
        /// Finds the nearest other marker strictly to the right (next true) or left on screen by x
        /// alone. Example: original x 100, others at 80, 150 and 300: next gives 150 (distance 50),
        /// previous gives 80. Markers at the same x have distance 0 and are skipped, and null comes
        /// back when nothing lies on that side. The indexer throws KeyNotFoundException if item has
        /// no marker.
        /// </summary>
        public LogicSceneObjectBase GetAdjacentItem(LogicSceneObjectBase item, bool next)
        {
            ControllerFocusItem originalItem = _items[item];
            LogicSceneObjectBase adjacentItem = null;

            float maxDistance = float.PositiveInfinity;
            foreach (KeyValuePair<LogicSceneObjectBase, ControllerFocusItem> pair in _items)
            {
                if (pair.Value == originalItem)
                    continue;
                float distance;
                if (next)
                    distance = pair.Value.Position.x - originalItem.Position.x;
                else
                    distance = originalItem.Position.x - pair.Value.Position.x;

                if (distance > 0 && distance < maxDistance)
                {
                    maxDistance = distance;
                    adjacentItem = pair.Key;
                }
            }
            return adjacentItem;
        }

        #endregion

        #region Methods Internal

        /// <summary>
        /// Throws KeyNotFoundException for a mode that is not among the five loaded in Init.
        /// </summary>
        internal Texture GetInteractionIcon(InteractionMode interactionMode)
        {
            return _interactionIcons[interactionMode];
        }

        #endregion

        #region Properties Internal

        internal float DeltaTime
        {
            get { return Application.GuiSystem.DeltaTime; }
        }

        #endregion
    }
}
