/*
 * Shows the current game context's inventory as a row of item icons on a background strip anchored
 * to the bottom center of the GUI, with left and right buttons that scroll the row one slot at a
 * time. Each item id owns a sprite plus scale, x and y easers, kept in four dictionaries that
 * AddItem and RemoveItem fill and empty together. One alpha easer fades the whole strip, and
 * OnLateUpdate advances every easer each frame. The strip is enabled only in game while no dialog
 * or sequence is active; a mouse user then opens it by moving the cursor to the bottom edge and
 * closes it by leaving the strip, while a controller user toggles it with the inventory action and
 * steps the selection with the main stick. Item positions come from MoveItems, which places items
 * by inventory order plus a shared scroll offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Game;
using UnityEngine;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View
{
    /// <summary>
    /// GuiSystem is required because every sprite here is created, picked and timed through
    /// Application.GuiSystem.
    /// </summary>
    [RequireApplicationComponent(typeof(GuiSystem))]
    public class InventoryView : AbstractApplicationComponent
    {
        #region constants

        private const float SLOT_SIZE = 20;

        private const string DIR_BASE = "Inventory/";
        private const string DIR_ITEMS = DIR_BASE + "Items/";

        /// <summary>
        /// Item slots are this wide, so every horizontal position in AddItem and MoveItems is a
        /// multiple of it plus button and edge offsets.
        /// </summary>
        private const int ITEM_WIDTH = 128;
        private const int ITEM_HEIGHT = 128;

        private const float FADE_IN_TIME = 0.25f;
        private const float FADE_OUT_TIME = 0.30f;
        private const float FADE_FROM = 0.0f;
        private const float FADE_TO = 1.0f;

        /// <summary>
        /// Items rest at SCALE_TO_DEFAULT while the strip is open; opening and closing ease between
        /// SCALE_FROM_DEFAULT and SCALE_TO_DEFAULT, and the hovered or selected item grows from
        /// SCALE_FROM_OVER to SCALE_TO_OVER.
        /// </summary>
        private const float SCALE_FROM_DEFAULT = 0.25f;
        private const float SCALE_TO_DEFAULT = 0.8f;
        private const float SCALE_FROM_OVER = 0.8f;
        private const float SCALE_TO_OVER = 1.0f;
        private const float SCALE_IN_TIME = 0.3f;
        /// <summary>
        /// Used for items added while the strip is closed: as their slower pop-in time, and whole
        /// and halved as the durations of their vertical ease in OnItemAdded.
        /// </summary>
        private const float SCALE_IN_NOT_ENABLE_TIME = 1.0f;
        private const float SCALE_OUT_TIME = 0.3f;
        private const float SCALE_OVER_TIME = 0.2f;

        private const float MOVE_TIME = 0.5f;

        /// <summary>
        /// How long the cursor must stay above the open strip before UpdateShowOrHide closes it.
        /// </summary>
        private const float DISABLE_DELAY = 0.5f;

        #endregion

        #region Easers

        /// <summary>
        /// Created on first use together with its done handler; when a fade ends at zero or below,
        /// the background and item sprites are hidden, so a closing fade leaves them neither drawn
        /// nor pickable, while an opening fade leaves visibility as Show set it.
        /// </summary>
        private ContinuesEaser AlphaEaser
        {
            get
            {
                if (_alphaEaser == null)
                {
                    _alphaEaser = new ContinuesEaser(UpdateAlpha);
                    _alphaEaser.OnEaseDone += delegate(ContinuesEaser easer) {
                        if (easer.Current > 0)
                            return;

                        Visible = false;
                    };
                }

                return _alphaEaser;
            }
        }

        /// <summary>
        /// Writes the eased value as the alpha of the background, both buttons and every item
        /// sprite.
        /// </summary>
        private void UpdateAlpha(ContinuesEaser easer)
        {
            _background.Color = ColorUtil.ChangeAlpha(_background.Color, easer.Current);
            _buttonLeft.Color = ColorUtil.ChangeAlpha(_buttonLeft.Color, easer.Current);
            _buttonRight.Color = ColorUtil.ChangeAlpha(_buttonRight.Color, easer.Current);
            foreach (Sprite sprite in _itemSprites.Values)
            {
                sprite.Color = ColorUtil.ChangeAlpha(sprite.Color, easer.Current);
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Inventory of the current context, set in OnGameContextChanged; MoveItems and SelectItem
        /// take item order and counts from it.
        /// </summary>
        private Inventory _inventory = null;

        private List<ScalableSprite> _picks = new List<ScalableSprite>();

        /// <summary>
        /// Item currently enlarged as hovered or selected, or null; ChangeMouseOverItem keeps it
        /// equal to Context.MouseOverItem.
        /// </summary>
        private ItemAsset _mouseOverItem = null;

        /// <summary>
        /// _visible means the strip is open and is set at once by Show and Hide, before their fades
        /// finish; _enabled means the GUI and input handlers are registered.
        /// </summary>
        private bool _visible = false;
        private bool _enabled = false;
        /// <summary>
        /// Slot shift applied to every item by MoveItems; 0 puts the first item in the first slot,
        /// and each step of -1 moves the row one slot left.
        /// </summary>
        private int _indexOffset = 0;
        /// <summary>
        /// Countdown before hiding after the cursor leaves the strip; -1 means no countdown is
        /// running.
        /// </summary>
        private float _delay = -1;

        private Sprite _background = null;
        private Sprite _buttonLeft = null;
        private Sprite _buttonRight = null;

        /// <summary>
        /// Index into the inventory's current items of the controller selection.
        /// </summary>
        private int _currentPickedItem = 0;

        /// <summary>
        /// All four item dictionaries are keyed by item id and hold entries for the same ids.
        /// </summary>
        private Dictionary<string, ScalableSprite> _itemSprites = new Dictionary<string, ScalableSprite>();

        private Dictionary<string, ContinuesEaser> _scaleEasers = new Dictionary<string, ContinuesEaser>();
        private Dictionary<string, ContinuesEaser> _yPosEasers = new Dictionary<string, ContinuesEaser>();
        private Dictionary<string, ContinuesEaser> _xPosEasers = new Dictionary<string, ContinuesEaser>();

        private ContinuesEaser _alphaEaser = null;

        #endregion

        #region Constructor

        public InventoryView(AbstractGameApplication application)
            : base (application)
        {
            _visible = false;
        }

        #endregion

        #region helpers

        /// <summary>
        /// Write-only; shows or hides the background and all item sprites but leaves the nav
        /// buttons to UpdateNavButtons.
        /// </summary>
        private bool Visible
        {
            set
            {
                _background.Visible = value;
                foreach (ScalableSprite sprite in _itemSprites.Values)
                    sprite.Visible = value;
            }
        }

        private bool Pickable
        {
            set
            {
                foreach (ScalableSprite sprite in _itemSprites.Values)
                    sprite.Pickable = value;
            }
        }

        /// <summary>
        /// Takes the last item's x target if it is still moving, else its current X, else 0 with no
        /// items; X is measured from the background's center, so more than half the width means
        /// past the right edge.
        /// </summary>
        private bool IsItemOffScreenRight()
        {
            int pos = _xPosEasers.Values.Count > 0 && _xPosEasers.Values.Last().IsEasing() ? (int)_xPosEasers.Values.Last().To : (_itemSprites.Values.Count > 0 ? _itemSprites.Values.Last().X : 0);
            return pos > _background.Width / 2;
        }

        /// <summary>
        /// Same lookup on the first item; adding half the background width turns its X into a
        /// distance from the left edge, which must clear the left button plus a further 64 to count
        /// as on screen.
        /// </summary>
        private bool IsItemOffScreenLeft()
        {
            int pos = _xPosEasers.Values.Count > 0 && _xPosEasers.Values.First().IsEasing() ? (int)_xPosEasers.Values.First().To : (_itemSprites.Values.Count > 0 ? _itemSprites.Values.First().X : 0);
            return pos + _background.Width / 2 - _buttonLeft.Width - 64 < 0;
        }
        #endregion

        #region methods ApplicationComponent/GameContext overrides

        /// <summary>
        /// The event's Active flag is passed as the disable argument, so the view is disabled while
        /// the sequence player runs and re-enabled in game when it stops.
        /// </summary>
        private void OnSequencePlayerActiveChanged(object sender, SequencePlayerActiveChangedEventArgs e)
        {
            UpdateEnableDisable(Application.ApplicationState, e.Active);
        }

        /// <summary>
        /// Same rule as for the sequence player: an active dialog disables the view.
        /// </summary>
        private void OnDialogSystemActiveChanged(object sender, DialogSystemActiveChangedEventArgs e)
        {
            UpdateEnableDisable(Application.ApplicationState, e.Active);
        }

        /// <summary>
        /// Moves the sequence, dialog, inventory and hand-item subscriptions from the old context
        /// to the new one; newContext must be non-null because its inventory is read
        /// unconditionally.
        /// </summary>
        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            if (oldContext != null)
            {
                oldContext.SequencePlayer.ActiveChanged -= OnSequencePlayerActiveChanged;
                oldContext.DialogSystem.ActiveChanged -= OnDialogSystemActiveChanged;
            }
            if (newContext != null)
            {
                newContext.SequencePlayer.ActiveChanged += OnSequencePlayerActiveChanged;
                newContext.DialogSystem.ActiveChanged += OnDialogSystemActiveChanged;
            }

            if (_inventory != null)
            {
                _inventory.ItemAdded -= OnItemAdded;
                _inventory.ItemRemoved -= OnItemRemoved;

                // The hand-item handler is removed from the old context only when an inventory had
                // been attached, which is when it was added.
                if (oldContext != null)
                    oldContext.HandItemChanged -= OnHandItemChanged;
            }

            _inventory = newContext.Inventory;
            _inventory.ItemAdded += OnItemAdded;
            _inventory.ItemRemoved += OnItemRemoved;

            newContext.HandItemChanged += OnHandItemChanged;
        }

        /// <summary>
        /// With a controller, taking an item into hand closes the open strip.
        /// </summary>
        private void OnHandItemChanged(GameContext sender, GameContext.ItemChangedEventArgs args)
        {
            if (_visible && Application.InputManager.IsController() && Context.HandItem != null)
                Hide();
        }

        /// <summary>
        /// The background must exist first: the buttons are parented to it and AddItem reads its
        /// width and the button widths.
        /// </summary>
        public override void Init()
        {
            InitBackground();
            InitButtons();
            InitInventory();

            base.Init();
        }

        /// <summary>
        /// Restores the full reference width and re-lays out every item with zero steps, keeping
        /// the current scroll offset.
        /// </summary>
        public override void OnScreenResolutionChanged(Resolution oldResotion, Resolution newResolution)
        {
            if (_background != null)
                _background.Width = Application.GuiSystem.Settings.ReferenceWidth;
            if (_inventory != null)
                MoveItems(0);
        }

        /// <summary>
        /// Removes only the inventory handlers; GUI and input handlers are removed by Disable.
        /// </summary>
        public override void OnQuit()
        {
            if (_inventory != null)
            {
                _inventory.ItemAdded -= OnItemAdded;
                _inventory.ItemRemoved -= OnItemRemoved;
            }

            base.OnQuit();
        }
        #endregion

        #region Initalisation (Gui)

        /// <summary>
        /// Both buttons start hidden and unpickable; UpdateNavButtons shows each one only while
        /// items lie beyond its side.
        /// </summary>
        private void InitButtons()
        {
            _buttonLeft = Application.GuiSystem.CreateSprite(DIR_BASE + "ButtonLeft", _background, true);
            _buttonLeft.HAnchor = Drawable.HorizontalAlignment.Left;
            _buttonLeft.HOrigin = Drawable.HorizontalAlignment.Left;
            _buttonLeft.VAnchor = Drawable.VerticalAlignment.Center;
            _buttonLeft.VOrigin = Drawable.VerticalAlignment.Center;
            _buttonLeft.Visible = false;
            _buttonLeft.Pickable = false;
            _buttonLeft.ZDepth = _background.ZDepth - 10;
            _buttonLeft.Parent = _background;

            _buttonRight = Application.GuiSystem.CreateSprite(DIR_BASE + "ButtonRight", _background, true);
            _buttonRight.HAnchor = Drawable.HorizontalAlignment.Right;
            _buttonRight.HOrigin = Drawable.HorizontalAlignment.Right;
            _buttonRight.VAnchor = Drawable.VerticalAlignment.Center;
            _buttonRight.VOrigin = Drawable.VerticalAlignment.Center;
            _buttonRight.Visible = false;
            _buttonRight.Pickable = false;
            _buttonRight.ZDepth = _background.ZDepth - 10;
            _buttonRight.Parent = _background;
        }

        /// <summary>
        /// Adds sprites only if a context supplied an inventory before Init; later items arrive
        /// through OnItemAdded.
        /// </summary>
        private void InitInventory()
        {
            if (_inventory != null)
            {
                foreach (ItemAsset asset in _inventory.CurrentItems)
                    AddItem(asset.Id);
            }
        }

        private void InitBackground()
        {
            _background = Application.GuiSystem.CreateSprite(DIR_BASE + GetBackgroundName(), true);
            _background.HAnchor = Drawable.HorizontalAlignment.Center;
            _background.HOrigin = Drawable.HorizontalAlignment.Center;
            _background.VAnchor = Drawable.VerticalAlignment.Bottom;
            _background.VOrigin = Drawable.VerticalAlignment.Bottom;
            _background.Width = Application.GuiSystem.Settings.ReferenceWidth;
            _background.Pickable = false;
            _background.Visible = _visible;
        }

        /// <summary>
        /// Subclasses can override this to load a different background sprite from the Inventory
        /// folder.
        /// </summary>
        protected virtual string GetBackgroundName()
        {
            return "Background";
        }

        #endregion

        #region UpdateLoop (Gui)

        /// <summary>
        /// Easers advance every frame; mouse-driven show and hide runs only without a controller,
        /// since controllers toggle the strip through OnInputActionActivated.
        /// </summary>
        public override void OnLateUpdate()
        {
            UpdateEasers();

            if (!Application.InputManager.IsController())
                UpdateShowOrHide();
        }

        public override void OnApplicationStateChanged(ApplicationState oldState, ApplicationState newState)
        {
            UpdateEnableDisable(newState);
        }

        /// <summary>
        /// Enables only in game with disable false; any other state, or an active dialog or
        /// sequence, disables the view and so closes an open strip.
        /// </summary>
        private void UpdateEnableDisable(ApplicationState newState, bool disable = false)
        {
            if (!disable && newState == ApplicationState.Ingame)
                Enable();
            else
                Disable();
        }

        private void UpdateEasers()
        {
            AlphaEaser.Update(Application.GuiSystem.DeltaTime);

            foreach (ContinuesEaser easer in _scaleEasers.Values)
                easer.Update(Application.GuiSystem.DeltaTime);

            foreach (ContinuesEaser easer in _xPosEasers.Values)
                easer.Update(Application.GuiSystem.DeltaTime);

            foreach (ContinuesEaser easer in _yPosEasers.Values)
                easer.Update(Application.GuiSystem.DeltaTime);
        }

        /// <summary>
        /// Runs only while enabled, with a context and a control that allows GUI interaction.
        /// </summary>
        private void UpdateShowOrHide()
        {
            if (_enabled && Context != null && Control != null && Control.MayInteract(BlockOperations.Gui))
            {
                float mousePostionY = Application.InputManager.CursorPosition.y;

                // A cursor y below 5 opens the strip, unless a dialog or sequence is running.
                if (!_visible && mousePostionY < 5)
                {
                    if (!Context.DialogSystem.IsActive && !Context.SequencePlayer.IsActive)
                        Show();
                }
                else if (_visible)
                {
                    // The strip's top in cursor units is (Height - Y) divided by the vertical
                    // scale; for example a background 160 high at Y 0 with scale 2 gives 80, so
                    // the countdown runs while the cursor is above 80.
                    if (mousePostionY > (-_background.Y + _background.Height) / Application.GuiSystem.Settings.VerticalScale)
                    {
                        // The countdown starts on the first frame outside, loses Time.deltaTime
                        // each frame and hides the strip at zero; coming back inside resets it to
                        // -1.
                        if (_delay == -1)
                            _delay = DISABLE_DELAY;

                        if (_delay > 0)
                        {
                            _delay -= Time.deltaTime;
                        }
                        if (_delay <= 0)
                        {
                            _delay = -1;
                            Hide();
                        }
                    }
                    else if (_delay != -1)
                        _delay = -1;
                }
            }
        }

        /// <summary>
        /// Each button is shown and made pickable together, and only while the strip is open.
        /// </summary>
        private void UpdateNavButtons()
        {
            _buttonLeft.Visible = _buttonLeft.Pickable = IsItemOffScreenLeft() && _visible;
            _buttonRight.Visible = _buttonRight.Pickable = IsItemOffScreenRight() && _visible;
        }
        #endregion

        #region EventHandling (Gui)

        /// <summary>
        /// Maps the first pick to an item: find the sprite's id, then the inventory asset with that
        /// id. Single throws when no entry or more than one matches, for example when a nav button
        /// is picked, and the empty catch leaves asset null so the hover is cleared.
        /// </summary>
        private void OnPicksChanged(List<Drawable> picksOld, List<Drawable> picksNew)
        {
            if (_enabled)
            {
                ItemAsset asset = null;

                if (picksNew.Count > 0)
                {
                    try
                    {
                        var item = _itemSprites.Single(pair => pair.Value == picksNew[0]);
                        asset = _inventory.CurrentItems.Single(candidate => candidate.Id == item.Key);
                    }
                    catch (Exception)
                    {
                    }
                }

                ChangeMouseOverItem(asset);
            }
        }

        /// <summary>
        /// Does nothing when unchanged; otherwise shrinks the previous item back to the default
        /// scale, enlarges the new one only while the strip is open, and publishes the new item on
        /// the context.
        /// </summary>
        private void ChangeMouseOverItem(ItemAsset mouseOverItem)
        {
            if (_mouseOverItem != mouseOverItem)
            {
                if (_mouseOverItem != null)
                    EaseItemScale(_mouseOverItem, SCALE_TO_OVER, SCALE_FROM_OVER);

                if (mouseOverItem != null && _visible)
                    EaseItemScale(mouseOverItem, SCALE_FROM_OVER, SCALE_TO_OVER);

                Context.MouseOverItem = _mouseOverItem = mouseOverItem;
            }
        }

        /// <summary>
        /// The left button raises the offset so the row moves right and earlier items come back;
        /// the right button lowers it. Clicks on anything else are ignored.
        /// </summary>
        private void OnGuiItemClicked(List<Drawable> items)
        {
            if (items.First() == _buttonLeft)
                MoveItems(1);

            if (items.First() == _buttonRight)
                MoveItems(-1);
        }

        #endregion

        #region event handlers
        /// <summary>
        /// A null item, or one without a scale easer, is ignored.
        /// </summary>
        private void EaseItemScale(ItemAsset item, float from, float to)
        {
            if (item != null && _scaleEasers.ContainsKey(item.Id))
                _scaleEasers[item.Id].Ease(from, to, SCALE_OVER_TIME);
        }

        /// <summary>
        /// The new sprite pops from 0.25 to 0.8, quickly when the strip is open and over
        /// SCALE_IN_NOT_ENABLE_TIME when it is closed. Visible is forced on so the item shows even
        /// on a closed strip.
        /// </summary>
        private void OnItemAdded(object sender, AssetEventArgs e)
        {
            string itemId = e.Asset.Id;

            AddItem(itemId);

            if (_scaleEasers.ContainsKey(itemId) && _itemSprites.ContainsKey(itemId))
            {
                _itemSprites[itemId].Visible = true;
                _itemSprites[itemId].Scale = SCALE_FROM_DEFAULT;
                _scaleEasers[itemId].Ease(SCALE_FROM_DEFAULT, SCALE_TO_DEFAULT, _visible ? SCALE_IN_TIME : SCALE_IN_NOT_ENABLE_TIME);
            }

            // While closed, the item's y easer is started; its done handler later hides the sprite
            // again and resets its alpha and Y.
            if (!_visible && _yPosEasers.ContainsKey(itemId))
            {
                _yPosEasers[itemId].Ease(0, -200, SCALE_IN_NOT_ENABLE_TIME / 2);
                _yPosEasers[itemId].Ease(0, 200, SCALE_IN_NOT_ENABLE_TIME);
            }
        }

        /// <summary>
        /// Passing -_indexOffset as steps resets the offset to zero, so a removal scrolls the row
        /// back to the start; an offset of -3 gets steps 3 and ends at 0, and every item from index
        /// 0 is repositioned.
        /// </summary>
        private void OnItemRemoved(object sender, AssetEventArgs e)
        {
            RemoveItem(e.Asset.Id);
            MoveItems(-_indexOffset, 0);
        }

        #endregion

        #region helper (items)

        /// <summary>
        /// The slot index is the number of sprites already shown, so items fill slots in the order
        /// added. With a 1280 wide background and 64 wide buttons, the first item gets X = 0 + 64 -
        /// 640 + 64 = -512, just right of the left button.
        /// </summary>
        private void AddItem(string itemId)
        {
            ScalableSprite itemSprite = new ScalableSprite(DIR_ITEMS + itemId, ITEM_WIDTH, ITEM_HEIGHT);
            itemSprite.TextureAtlas = Application.ResourceManager.GetInventoryIcon(PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById(itemId));
            itemSprite.VAnchor = Drawable.VerticalAlignment.Center;
            itemSprite.VOrigin = Drawable.VerticalAlignment.Center;
            itemSprite.HAnchor = Drawable.HorizontalAlignment.Center;
            itemSprite.HOrigin = Drawable.HorizontalAlignment.Center;
            itemSprite.Y = 0;
            itemSprite.X = _itemSprites.Count * ITEM_WIDTH + ITEM_WIDTH / 2 - _background.Width / 2 + _buttonLeft.Width;

            // An item whose right edge and the right button would pass the background moves
            // further right by the button's width plus the width left over after whole slots; with
            // the sizes above, the tenth item's X of 640 becomes 704, since 1152 % 128 = 0.
            if (itemSprite.X + ITEM_WIDTH / 2 + _background.Width / 2 + _buttonRight.Width > _background.Width)
                itemSprite.X += _buttonRight.Width + (_background.Width - (_buttonLeft.Width + _buttonRight.Width)) % ITEM_WIDTH;

            itemSprite.ZDepth = _background.ZDepth - 10;
            // Hidden and unpickable unless the strip is open and enabled; alpha is 0 while
            // disabled.
            itemSprite.Visible = _visible && _enabled;
            itemSprite.Pickable = _visible && _enabled;
            itemSprite.Color = ColorUtil.ChangeAlpha(itemSprite.Color, _enabled ? 1 : 0);

            // The easers write into this sprite through closures, and x and y are truncated to
            // int.
            ContinuesEaser scaleEaser = new ContinuesEaser(delegate(ContinuesEaser easer) {
                itemSprite.Scale = easer.Current;
            });

            ContinuesEaser posXEaser = new ContinuesEaser(delegate(ContinuesEaser easer) {
                itemSprite.X = (int)easer.Current;
            });

            ContinuesEaser posYEaser = new ContinuesEaser(delegate(ContinuesEaser easer) {
                itemSprite.Y = (int)easer.Current;
            });
            // When a vertical ease ends, the sprite is brought back in line with the strip's open
            // state and returned to Y 0.
            posYEaser.OnEaseDone += delegate(ContinuesEaser easer) {
                itemSprite.Visible = _visible;
                itemSprite.Pickable = _visible;
                if (!_visible)
                    itemSprite.Color = ColorUtil.ChangeAlpha(itemSprite.Color, 0);

                itemSprite.Y = 0;
            };

            // Dictionary.Add throws for an id already present, so each item id can be shown only
            // once.
            _itemSprites.Add(itemId, itemSprite);
            _scaleEasers.Add(itemId, scaleEaser);
            _xPosEasers.Add(itemId, posXEaser);
            _yPosEasers.Add(itemId, posYEaser);

            _background.AddChild(itemSprite);

            UpdateNavButtons();
        }

        /// <summary>
        /// Each dictionary is checked separately, so an unknown id changes nothing. The selection
        /// index drops by one whenever a shown item is removed, whichever item it was.
        /// </summary>
        private void RemoveItem(string itemId)
        {
            if (_itemSprites.ContainsKey(itemId))
            {
                _background.RemoveChild(_itemSprites[itemId]);
                _itemSprites.Remove(itemId);

                if (_currentPickedItem > 0)
                    _currentPickedItem--;
            }

            if (_scaleEasers.ContainsKey(itemId))
                _scaleEasers.Remove(itemId);

            if (_xPosEasers.ContainsKey(itemId))
                _xPosEasers.Remove(itemId);

            if (_yPosEasers.ContainsKey(itemId))
                _yPosEasers.Remove(itemId);
        }
        #endregion

        #region Show/Hide (Gui)

        /// <summary>
        /// Applies one scale ease to every item; Show and Hide use it to grow or shrink the whole
        /// row.
        /// </summary>
        private void EaseScale(float from, float to, float duration)
        {
            foreach (string asset in _scaleEasers.Keys)
            {
                _scaleEasers[asset].Ease(from, to, duration);
                if (_yPosEasers.ContainsKey(asset))
                    _yPosEasers[asset].Ease(0, SCALE_OUT_TIME);
            }
        }

        /// <summary>
        /// The shorter overloads default start to 0 and end to the inventory's current item count.
        /// </summary>
        private void MoveItems(int steps)
        {
            MoveItems(steps, 0, _inventory.CurrentItemCount);
        }

        private void MoveItems(int steps, int start)
        {
            MoveItems(steps, start, _inventory.CurrentItemCount);
        }

        /// <summary>
        /// steps is added to the shared offset before layout, so it affects all later layouts, not
        /// only items in start..end. Positions are worked from the background's left edge to the
        /// item's left edge; normX converts between that and the center-based X.
        /// </summary>
        private void MoveItems(int steps, int start, int end)
        {
            _indexOffset += steps;

            int normX = ITEM_WIDTH / 2 - _background.Width / 2;
            // Item order comes from the inventory; each id must already have a sprite and x easer,
            // or the dictionary indexers throw.
            ItemAsset[] assets = _inventory.CurrentItems.ToArray();
            for (int i = start; i < end; ++i) {
                string id = assets[i].Id;

                // Starts from the pending target while the item is still moving, so repeated
                // clicks add up rather than restarting from a half-way point.
                int oldAbsolutePosition = (_xPosEasers[id].IsEasing() ? (int)_xPosEasers[id].To : _itemSprites[id].X) - normX;
                // With 64 wide buttons, index 0 at offset 0 gives 64, just right of the left
                // button; at offset -1 it gives -64, which the next step pushes to -128, one whole
                // slot and a button past the left edge.
                int newAbsolutePosition = (i + _indexOffset) * ITEM_WIDTH + _buttonLeft.Width;

                if (newAbsolutePosition < 0)
                    newAbsolutePosition -= _buttonLeft.Width;

                // Slots that would overlap the right button are pushed past it, adding both button
                // widths and the width left over after whole slots.
                if (newAbsolutePosition + _buttonLeft.Width + _buttonRight.Width + ITEM_WIDTH / 2 > _background.Width)
                    newAbsolutePosition += _buttonLeft.Width + _buttonRight.Width + (_background.Width - (_buttonLeft.Width + _buttonRight.Width)) % ITEM_WIDTH;

                // An open strip slides items over MOVE_TIME; a closed one places them at once.
                if (_visible)
                    _xPosEasers[id].Ease(oldAbsolutePosition + normX, newAbsolutePosition + normX, MOVE_TIME);
                else
                    _itemSprites[id].X = newAbsolutePosition + normX;
            }

            UpdateNavButtons();
        }
        #endregion

        public bool IsActive
        {
            get { return _enabled && _visible; }
        }

        /// <summary>
        /// Repeated calls do nothing. Controller actions and the stick are hooked only if a
        /// controller is in use at this moment; GUI pick and click handlers are hooked in every
        /// case.
        /// </summary>
        public void Enable()
        {
            if (_enabled)
                return;

            _enabled = true;

            if (Application.InputManager.IsController())
            {
                // Disable unregisters with the same action, handler and 50, matching these calls.
                Application.InputManager.RegisterActionActivated(InputAction.InvetoryAction, OnInputActionActivated, 50);
                Application.InputManager.RegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
                Application.InputManager.RegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);
                Application.InputManager.OnMainVectorChanged += OnMainVectorChanged;
            }
            Application.GuiSystem.OnPicksChanged += OnPicksChanged;
            Application.GuiSystem.OnGuiItemClicked += OnGuiItemClicked;
        }

        /// <summary>
        /// Repeated calls do nothing; after the handlers are removed, an open strip is also closed.
        /// </summary>
        public void Disable()
        {
            if (!_enabled)
                return;

            if (Application.InputManager.IsController())
            {
                Application.InputManager.UnRegisterActionActivated(InputAction.InvetoryAction, OnInputActionActivated, 50);
                Application.InputManager.UnRegisterActionActivated(InputAction.PreviousAction, OnInputActionActivated, 50);
                Application.InputManager.UnRegisterActionActivated(InputAction.NextAction, OnInputActionActivated, 50);
                Application.InputManager.OnMainVectorChanged -= OnMainVectorChanged;
            }
            Application.GuiSystem.OnPicksChanged -= OnPicksChanged;
            Application.GuiSystem.OnGuiItemClicked -= OnGuiItemClicked;

            _enabled = false;
            if (_visible)
                Hide();
        }

        /// <summary>
        /// Blocks GUI interaction on the control while open, reloads every item icon from the
        /// resource manager, then fades everything in and grows the items from 0.25 to 0.8.
        /// </summary>
        private void Show()
        {
            _visible = true;
            Control.BlockInteraction(BlockOperations.Gui);

            foreach (var sprite in _itemSprites)
            {
                sprite.Value.TextureAtlas = Application.ResourceManager.GetInventoryIcon(PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById(sprite.Key));
            }

            AlphaEaser.Ease(FADE_FROM, FADE_TO, FADE_IN_TIME);
            EaseScale(SCALE_FROM_DEFAULT, SCALE_TO_DEFAULT, SCALE_IN_TIME);
            Visible = true;
            Pickable = true;

            UpdateNavButtons();
        }

        /// <summary>
        /// _visible drops at once while the sprites fade out; the alpha easer's done handler hides
        /// them when the fade reaches zero. Clearing the hover first shrinks the enlarged item and
        /// clears the context's mouse-over item.
        /// </summary>
        private void Hide()
        {
            _visible = false;
            ChangeMouseOverItem(null);
            Control.UnblockInteraction(BlockOperations.Gui);
            AlphaEaser.Ease(FADE_TO, FADE_FROM, FADE_OUT_TIME);
            EaseScale(SCALE_TO_DEFAULT, SCALE_FROM_DEFAULT, SCALE_OUT_TIME);
        }

        /// <summary>
        /// Toggles the strip on the inventory action and returns true for it; opening needs a
        /// control that allows interaction and then reselects the remembered item. Previous and
        /// Next also arrive here but return false.
        /// </summary>
        private bool OnInputActionActivated(InputAction action, bool handled)
        {
            if (action == InputAction.InvetoryAction)
            {
                if (!_visible && Control != null && Control.MayInteract())
                {
                    Show();
                    SelectItem(_currentPickedItem);
                }
                else
                    Hide();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only a stick push past 0.8 either way steps the selection, and only while the strip is
        /// open.
        /// </summary>
        private void OnMainVectorChanged(Vector2 mainVector)
        {
            if (_visible && Mathf.Abs(mainVector.x) > 0.8f)
            {
                if (mainVector.x < 0)
                    SelectPreviousItem();
                else
                    SelectNextItem();
            }
        }

        /// <summary>
        /// Out-of-range indices are ignored, so the selection stops at both ends without wrapping.
        /// CurrentItems must be a List&lt;ItemAsset&gt; at run time for the cast to succeed.
        /// </summary>
        private void SelectItem(int index)
        {
            if (index >= 0 && index < _inventory.CurrentItemCount)
            {
                _currentPickedItem = index;
                ItemAsset asset = ((List<ItemAsset>)_inventory.CurrentItems)[_currentPickedItem];
                ChangeMouseOverItem(asset);

                // If the selected sprite's current X lies past either half-width edge, the row
                // scrolls one slot to bring it back toward view.
                if (_itemSprites.ContainsKey(asset.Id))
                {
                    if (_itemSprites[asset.Id].X > _background.Width / 2)
                        MoveItems(-1);
                    else if (_itemSprites[asset.Id].X < -_background.Width / 2)
                        MoveItems(1);
                }
            }
        }

        private void SelectPreviousItem()
        {
            SelectItem(_currentPickedItem - 1);
        }

        private void SelectNextItem()
        {
            SelectItem(_currentPickedItem + 1);
        }
    }
}
