/*
 * Drives the on-screen marker for one pickable scene object under controller navigation. It shows
 * a picking icon that fades in and out, and on focus the icon grows and gains action icons, plus
 * an optional second Examine icon. Show must run before SetGuiPosition, ScreenRect or the eases,
 * since all of them read the main picking sprite that Show creates. Show/Remove and Focus/Unfocus
 * each start one ContinuesEaser and cancel its opposite, and the four easer callbacks write alpha
 * and scale onto the sprites. Update advances all easers by the view's DeltaTime and reports
 * whether the item is active or any easer returned true.
 */
using GalsaNia.Game.Core.Assets;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
    public class ControllerFocusItem
    {
        /// <summary>
        /// Extra scale reached at full focus: the main picking sprite goes from 1.0 to 1.0 + 0.5 =
        /// 1.5 as the focus ease runs from 0 to 1.
        /// </summary>
        private const float ADD_SCALE = 0.5f;
        private ControllerPickingView _view;
        private LogicSceneObjectBase _item;
        private ContinuesEaser _showEaser;
        private ContinuesEaser _hideEaser;
        private ContinuesEaser _focusEaser;
        private ContinuesEaser _unfocusEaser;
        /// <summary>
        /// Created lazily: the main picking sprite on the first Show, the main action sprite on the
        /// first Focus, and the two secondary sprites on the first Focus where HasSecondaryExamine
        /// holds. They stay null until then, which is why later code null-checks them.
        /// </summary>
        private ScalableSprite _mainPickingSprite = null;
        private Sprite _secondayPickingSprite = null;
        private Sprite _mainActionSprite = null;
        private Sprite _secondaryActionSprite = null;
        private Vector2 _position;

        public LogicSceneObjectBase Item { get { return _item; } }
        public Vector2 Position { get { return _position; } }

        /// <summary>
        /// Cached union of all sprite rectangles, rebuilt by ScreenRect only while _dirty is set;
        /// _dirty starts true so the first read computes it.
        /// </summary>
        private Rect _screenRect;
        /// <summary>
        /// Set by Show and cleared only when the hide ease finishes; Remove, Focus and Unfocus do
        /// nothing while it is false.
        /// </summary>
        private bool _active = false;
        private bool _dirty = true;

        public ControllerFocusItem(ControllerPickingView view, LogicSceneObjectBase item)
        {
            _view = view;
            _item = item;

            _showEaser = new ContinuesEaser(EaseShow);
            _hideEaser = new ContinuesEaser(EaseHide);
            _focusEaser = new ContinuesEaser(EaseFocus);
            _unfocusEaser = new ContinuesEaser(EaseUnfocus);

        }

        /// <summary>
        /// Every easer's Update runs on each call, because |= on bools does not short-circuit. The
        /// result is true if the item was active or any easer's Update returned true.
        /// </summary>
        public bool Update()
        {
            bool oldActive = _active;
            oldActive |= _showEaser.Update(_view.DeltaTime);
            oldActive |= _focusEaser.Update(_view.DeltaTime);
            oldActive |= _unfocusEaser.Update(_view.DeltaTime);
            oldActive |= _hideEaser.Update(_view.DeltaTime);

            return oldActive;
        }

        /// <summary>
        /// Detaches each sprite created so far by clearing its Parent; sprites that were never
        /// created are skipped.
        /// </summary>
        public void Destroy()
        {
            if (_mainPickingSprite != null)
                _mainPickingSprite.Parent = null;

            if (_secondayPickingSprite != null)
                _secondayPickingSprite.Parent = null;

            if (_mainActionSprite != null)
                _mainActionSprite.Parent = null;

            if (_secondaryActionSprite != null)
                _secondaryActionSprite.Parent = null;
        }

        public void Show(Vector2 pos)
        {
            // The first Show copies layout, depth, atlas and parent from the view's base picking
            // sprite; later Shows reuse the same sprite.
            if (_mainPickingSprite == null)
            {
                _mainPickingSprite = new ScalableSprite(_view.BasePickingSprite.Name, _view.BasePickingSprite.Width, _view.BasePickingSprite.Height);
                _mainPickingSprite.X = _view.BasePickingSprite.X;
                _mainPickingSprite.Y = _view.BasePickingSprite.Y;
                _mainPickingSprite.VAnchor = _view.BasePickingSprite.VAnchor;
                _mainPickingSprite.VOrigin = _view.BasePickingSprite.VOrigin;
                _mainPickingSprite.HAnchor = _view.BasePickingSprite.HAnchor;
                _mainPickingSprite.HOrigin = _view.BasePickingSprite.HOrigin;
                _mainPickingSprite.Visible = _view.BasePickingSprite.Visible;
                _mainPickingSprite.Pickable = _view.BasePickingSprite.Pickable;
                _mainPickingSprite.ZDepth = _view.BasePickingSprite.ZDepth;
                _mainPickingSprite.TextureAtlas = _view.BasePickingSprite.TextureAtlas;
                _mainPickingSprite.Parent = _view.BasePickingSprite.Parent;
            }

            // The icon is reassigned on each Show from the item's current interaction mode, so it
            // follows mode changes between shows.
            _mainPickingSprite.TextureAtlas = _view.GetInteractionIcon(_item.Asset.InteractionMode);

            _mainPickingSprite.Visible = true;
            // Starting at alpha 0 matches the show ease's start value, so the icon fades in over
            // 0.25 in the view's DeltaTime units.
            _mainPickingSprite.Color = _mainPickingSprite.Color.ChangeAlpha(0);
            _active = true;

            // Cancelling a running hide stops both easers from writing alpha in one Update, where
            // hide runs last and would override the fade-in.
            if (_hideEaser.IsEasing())
                _hideEaser.Clear();

            _showEaser.Ease(0.0f, 1.0f, 0.25f);
        }        

        /// <summary>
        /// Requires Show first, since the main picking sprite is dereferenced. The main sprite's
        /// position is rounded but the others are truncated: x = 12.7 puts the main sprite at 13
        /// and the main action sprite at 12 - 45 = -33. The offsets match Focus: position (200,
        /// 300) gives main action (155, 255), secondary picking (280, 310) and secondary action
        /// (260, 295).
        /// </summary>
        public void SetGuiPosition(Vector2 pos)
        {
            _dirty = true;
            _position = pos;
            _mainPickingSprite.X = Mathf.RoundToInt(pos.x);
            _mainPickingSprite.Y = Mathf.RoundToInt(pos.y);

            if (_mainActionSprite != null)
            {
                _mainActionSprite.X = (int)_position.x - 45;
                _mainActionSprite.Y = (int)_position.y - 45;
            }

            if (_secondayPickingSprite != null)
            {
                _secondayPickingSprite.X = (int)_position.x + 80;
                _secondayPickingSprite.Y = (int)_position.y + 10;
            }

            if (_secondaryActionSprite != null)
            {
                _secondaryActionSprite.X = (int)_position.x + 60;
                _secondaryActionSprite.Y = (int)_position.y - 5;
            }
        }

        /// <summary>
        /// Bounding box of the main sprite and whichever extra sprites exist, taken as the min/max
        /// of each edge. It is recomputed only after SetGuiPosition marks it dirty; otherwise the
        /// cached rect is returned.
        /// </summary>
        public Rect ScreenRect
        {
            get 
            { 
                if(_dirty)
                {
                    float xMin = _mainPickingSprite.ScreenRect.xMin;
                    float xMax = _mainPickingSprite.ScreenRect.xMax;
                    float yMin = _mainPickingSprite.ScreenRect.yMin;
                    float yMax = _mainPickingSprite.ScreenRect.yMax;

                    if(_mainActionSprite != null)
                    {
                        xMin = Mathf.Min(xMin, _mainActionSprite.ScreenRect.xMin);
                        xMax = Mathf.Max(xMax, _mainActionSprite.ScreenRect.xMax);
                        yMin = Mathf.Min(yMin, _mainActionSprite.ScreenRect.yMin);
                        yMax = Mathf.Max(yMax, _mainActionSprite.ScreenRect.yMax);
                    }

                    if (_secondayPickingSprite != null)
                    {
                        xMin = Mathf.Min(xMin, _secondayPickingSprite.ScreenRect.xMin);
                        xMax = Mathf.Max(xMax, _secondayPickingSprite.ScreenRect.xMax);
                        yMin = Mathf.Min(yMin, _secondayPickingSprite.ScreenRect.yMin);
                        yMax = Mathf.Max(yMax, _secondayPickingSprite.ScreenRect.yMax);
                    }

                    if (_secondaryActionSprite != null)
                    {
                        xMin = Mathf.Min(xMin, _secondaryActionSprite.ScreenRect.xMin);
                        xMax = Mathf.Max(xMax, _secondaryActionSprite.ScreenRect.xMax);
                        yMin = Mathf.Min(yMin, _secondaryActionSprite.ScreenRect.yMin);
                        yMax = Mathf.Max(yMax, _secondaryActionSprite.ScreenRect.yMax);
                    }

                    _screenRect = new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
                    _dirty = false;
                }
                
                return _screenRect;
            }
        }

        /// <summary>
        /// Ignored when not active. Cancels a running show, fades the icon alpha from 1 to 0, and
        /// registers a handler that clears _active once the hide ease is done.
        /// </summary>
        public void Remove()
        {
            if (!_active)
                return;

            if (_showEaser.IsEasing())
                _showEaser.Clear();

            _hideEaser.Ease(1.0f, 0.0f, 0.25f);
            _hideEaser.OnEaseDone += (ContinuesEaser easer) => _active = false;            
        }

        /// <summary>
        /// Only acts on a shown item. Places the action icon at the stored position offset by (-45,
        /// -45). When HasSecondaryExamine holds, it also places an Examine picking icon and its
        /// action icon to the right. All of these start transparent so the focus ease can fade them
        /// in.
        /// </summary>
        public void Focus()
        {
            if (!_active)
                return;

            if (_mainActionSprite == null)
                _mainActionSprite = _view.BaseMainActionSprite.Clone() as Sprite;

            _mainActionSprite.X = (int)_position.x - 45;
            _mainActionSprite.Y = (int)_position.y - 45;
            _mainActionSprite.Visible = true;
            _mainActionSprite.Color = _mainActionSprite.Color.ChangeAlpha(0);

            if (HasSecondaryExamine())
            {
                if (_secondayPickingSprite == null)
                    _secondayPickingSprite = _view.BasePickingSprite.Clone() as Sprite;

                _secondayPickingSprite.X = (int)_position.x + 80;
                _secondayPickingSprite.Y = (int)_position.y + 10;
                _secondayPickingSprite.TextureAtlas = _view.GetInteractionIcon(InteractionMode.Examine);
                _secondayPickingSprite.Visible = true;
                _secondayPickingSprite.Color = _secondayPickingSprite.Color.ChangeAlpha(0);

                if (_secondaryActionSprite == null)
                    _secondaryActionSprite = _view.BaseSecondaryActionSprite.Clone() as Sprite;

                _secondaryActionSprite.X = (int)_position.x + 60;
                _secondaryActionSprite.Y = (int)_position.y - 5;
                _secondaryActionSprite.Visible = true;
                _secondaryActionSprite.Color = _mainActionSprite.Color.ChangeAlpha(0);
            }

            if (_unfocusEaser.IsEasing())
                _unfocusEaser.Clear();

            _focusEaser.Ease(0.0f, 1.0f, 0.25f);
               
        }

        /// <summary>
        /// Cancels a running focus and eases from 1 back to 0, shrinking the main icon back toward
        /// scale 1.0 and fading the action icons. Assumes Focus ran earlier, since the main action
        /// sprite is used without a null check.
        /// </summary>
        public void Unfocus()
        {
            if (!_active)
                return;

            if (_focusEaser.IsEasing())
                _focusEaser.Clear();

            _mainActionSprite.Color = _mainActionSprite.Color.ChangeAlpha(0.1f);
            _unfocusEaser.Ease(1.0f, 0.0f, 0.25f);
        }

        /// <summary>
        /// True when the item's own mode is not Examine and its current state's "examine" sequence
        /// id is not "none". An item whose mode already is Examine never gets a second Examine
        /// icon.
        /// </summary>
        private bool HasSecondaryExamine()
        {
            return _item.Asset.InteractionMode != InteractionMode.Examine && _item.Asset.CurrentState.GetInteractionSequenceId("examine") != "none";
        }

        #region Eases

        private void EaseShow(ContinuesEaser easer)
        {
            _mainPickingSprite.Color = _mainPickingSprite.Color.ChangeAlpha(easer.Current);
        }

        private void EaseHide(ContinuesEaser easer)
        {
            _mainPickingSprite.Color = _mainPickingSprite.Color.ChangeAlpha(easer.Current);
        }

        /// <summary>
        /// At Current 0.5 the main icon scale is 1.0 + 0.5 * 0.5 = 1.25. The secondary icons change
        /// alpha only if they exist and are visible.
        /// </summary>
        private void EaseFocus(ContinuesEaser easer)
        {
            _mainPickingSprite.Scale = 1.0f + ADD_SCALE * easer.Current;
            _mainActionSprite.Color = _mainActionSprite.Color.ChangeAlpha(easer.Current);

            if(_secondayPickingSprite != null && _secondayPickingSprite.Visible)
                _secondayPickingSprite.Color = _secondayPickingSprite.Color.ChangeAlpha(easer.Current);

            if(_secondaryActionSprite != null && _secondaryActionSprite.Visible)
                _secondaryActionSprite.Color = _secondaryActionSprite.Color.ChangeAlpha(easer.Current);
        }

        /// <summary>
        /// Makes the same writes as EaseFocus, but the unfocus ease runs from 1 to 0, so scale
        /// returns toward 1.0 and alpha toward 0.
        /// </summary>
        private void EaseUnfocus(ContinuesEaser easer)
        {
            _mainPickingSprite.Scale = 1.0f + ADD_SCALE * easer.Current;
            _mainActionSprite.Color = _mainActionSprite.Color.ChangeAlpha(easer.Current);

            if (_secondayPickingSprite != null && _secondayPickingSprite.Visible)
                _secondayPickingSprite.Color = _secondayPickingSprite.Color.ChangeAlpha(easer.Current);

            if (_secondaryActionSprite != null && _secondaryActionSprite.Visible)
                _secondaryActionSprite.Color = _secondaryActionSprite.Color.ChangeAlpha(easer.Current);
        }

        #endregion
    }
}
