/*
 * Lets a controller player pick items without a cursor. Each frame it gathers the interactable
 * scene objects within range and angle of the avatar's picking origin as candidates and keeps one
 * of them focused. Candidates and focus are mirrored into ControllerPickingView, the focused
 * item's asset becomes the context's MouseOverItem, and the avatar is turned toward it. The
 * secondary input vector steps the focus to the adjacent candidate that the view reports. Scene
 * and shot changes clear the candidates, and EnsureAvatar must find the object tagged
 * ControllerPickingOrigin before Update does any work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using GalsaNia.UnityPlugins.Game.View;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.PickingProvider
{
    /// <summary>
    /// ControllerPickingProvider implementation.
    /// 
    /// Listens to secondary input vector to select the one target item.
    /// Uses ControllerPickingView to highlight selected target to the user.
    /// 
    /// Sets focused item as MouseOverItem.
    /// </summary>
	public class ControllerPickingProvider : AbstractPickingProvider
	{

        /// <summary>
        /// This is the default picking distance in world units, used when an item's identifier sets
        /// no positive PickingRange.
        /// </summary>
        private const float _focusRange = 3f;
        /// <summary>
        /// This is the default maximum angle in degrees between the avatar's facing and the
        /// direction to an item, used when the identifier sets no positive PickingAngle.
        /// </summary>
        private const float _focusAngle = 80f;

        private bool _enabled;
        private ControllerPickingView _view;
        private SceneCharacter _avatar;
        private GameObject _avatarFocusGo;
        private HashSet<LogicSceneObjectBase> _candidates;

        private LogicSceneObjectBase _focusItem;
        /// <summary>
        /// Holds the most recent non-null focus; it survives losing focus, so the same item is
        /// chosen again when it comes back into range.
        /// </summary>
        private LogicSceneObjectBase _lastFocus;

        private Vector3 _avatarPos;
        private Vector3 _avatarDir;

        public ControllerPickingProvider(Picking parent, bool enabled)
            : base(parent, enabled)
        {
            _enabled = enabled;
            _view = Parent.Application.ControllerPickingView;
            _candidates = new HashSet<LogicSceneObjectBase>();

            // The handler runs on every vector change, even while disabled, but stepping does
            // nothing without a current focus, and Disable clears that focus.
            Parent.Application.InputManager.OnSecondaryVectorChanged += OnSecondaryVectorChanged;
        }

        public override void Enable()
        {
            // The avatar is looked up before enabling, so the next Update can use the picking
            // origin straight away.
            EnsureAvatar();
            _enabled = true;
        }

        public override void Disable()
        {
            _enabled = false;
            ClearCandidates();
        }

        public override void OnSceneChange(SceneChange.SceneChangeRequest request)
        {
            base.OnSceneChange(request);
            // Dropping the avatar makes EnsureAvatar fetch the new scene's avatar in
            // OnSceneChanged.
            _avatar = null;
            ClearCandidates();
        }

        public override void OnSceneChanged(SceneChange.SceneChangeRequest request)
        {
            base.OnSceneChanged(request);
            EnsureAvatar();
            ClearCandidates();
            _lastFocus = null;
        }

        public override void OnShotChanged(SceneCamera newShot)
        {
            base.OnShotChanged(newShot);
            if (_enabled)
            {
                ClearCandidates();
                _lastFocus = null;
            }
        }

        private void EnsureAvatar()
        {
            if (_avatar == null)
                _avatar = Parent.Application.SceneManager.GetAvatarCharacter();

            if (_avatar != null && _avatarFocusGo == null)
            {
                // The tagged object's position and rotation supply the origin and facing used in
                // the range tests.
                _avatarFocusGo = _avatar.GetFirstObjectWithTag("ControllerPickingOrigin");
                if (_avatarFocusGo == null)
                    Debug.LogWarning("Unable to find 'ControllerPickingOrigin' of Avatar!  Controller Picking wont be possible in this Scene!");
            }
        }

        private void OnSecondaryVectorChanged(Vector2 vector)
        {
            // X values between -0.5 and 0.5 change nothing; for example, 0.8 steps forward and
            // -0.7 steps back.
            if (vector.x > 0.5f)
                FocusNextItem();
            if (vector.x < -0.5f)
                FocusPreviousItem();
        }


        #region Update and Logic

        public override void Update()
        {
            base.Update();

            if (!_enabled || _avatarFocusGo == null)
                return;

            _avatarPos = _avatarFocusGo.transform.position;
            // Rotating the up vector makes the origin's local Y axis the facing direction that
            // angles are measured against.
            _avatarDir = _avatarFocusGo.transform.rotation * new Vector3(0, 1, 0);

            // Focus is recomputed only when the candidate set changed, so a focus chosen by
            // stepping stays put until then.
            if (UpdateCandidates())
            {
                UpdateFocusItem();
            }
        }

        /// <summary>
        /// Syncs _candidates with the pickable items in range and returns true if any were added or
        /// removed; the view is told of every addition and removal.
        /// </summary>
        private bool UpdateCandidates()
        {
            bool changed = false;
            bool inRange;
            List<LogicSceneObjectBase> items = GetInteractableItems();
            foreach (LogicSceneObjectBase item in items)
            {
                inRange = IsItemInRange(item);
                if (inRange && !_candidates.Contains(item))
                {
                    AddCandidate(item);
                    changed = true;
                }
                else if (!inRange && _candidates.Contains(item))
                {
                    RemoveCandidate(item);
                    changed = true;
                }
            }
            // ToList copies the matches first because RemoveCandidate changes the set, and
            // changing a HashSet while enumerating it throws. This pass drops candidates that are
            // no longer interactable or pickable.
            foreach (LogicSceneObjectBase item in _candidates.Where(c => !items.Contains(c)).ToList())
            {
                RemoveCandidate(item);
                changed = true;
            }
            return changed;
        }

        private List<LogicSceneObjectBase> GetInteractableItems()
        {
            List<LogicSceneObjectBase> items = new List<LogicSceneObjectBase>();
            foreach (LogicSceneObjectBase item in Parent.Application.SceneManager.GetInteractableObjects())
            {
                if (IsPickableSceneAsset(item.Asset))
                    items.Add(item);
            }
            return items;
        }

        private bool IsItemInRange(LogicSceneObjectBase item)
        {
            Vector3 itemDir = item.GetFocusPosition();
            // A positive per-item PickingRange overrides the default; with none set, an item 2.5
            // units away passes and one at 3.5 units fails.
            float range = item.Identifier.PickingRange > 0 ? item.Identifier.PickingRange : _focusRange;

            // judge by distance
            float dist = (itemDir - _avatarPos).magnitude;
            if (dist > range)
                return false;

            // judge by direction
            Vector3 dir = (item.GetFocusPosition() - _avatarPos).normalized;
            float focusAngle = item.Identifier.PickingAngle > 0 ? item.Identifier.PickingAngle : _focusAngle;
            // Vector3.Angle returns 0 to 180 degrees, so with the default of 80, an item off to
            // the avatar's side at 100 degrees is rejected.
            float angle = Vector3.Angle(dir, _avatarDir);
            if (angle > focusAngle)
                return false;

            return true;
        }

        private void AddCandidate(LogicSceneObjectBase item)
        {
            _view.AddItem(item);
            _candidates.Add(item);
        }

        private void RemoveCandidate(LogicSceneObjectBase item)
        {
            // The view unfocuses the item, but _focusItem keeps pointing at it until
            // UpdateFocusItem picks a replacement, which it does because the set changed.
            if (_focusItem == item)
                _view.UnfocusItem(item);
            _view.RemoveItem(item);
            _candidates.Remove(item);
        }

        private void ClearCandidates()
        {
            foreach (LogicSceneObjectBase item in _candidates)
            {
                if (_focusItem == item)
                    _view.UnfocusItem(item);
                _view.RemoveItem(item);
            }
            _candidates.Clear();
            // Passing null also clears MouseOverItem and releases the avatar's focus.
            FocusItem(null);
        }

        /// <summary>
        /// Keeps a focus that is still a candidate; otherwise it restores the last focus if that
        /// item is back, or else takes the candidate nearest the avatar, so candidates at 1.2 and
        /// 2.0 units give the one at 1.2. With no candidates, newFocus stays null and the focus is
        /// cleared.
        /// </summary>
        private void UpdateFocusItem()
        {
            if (_focusItem != null && _candidates.Contains(_focusItem))
                return;            

            // try last focus
            if (_lastFocus != null && _candidates.Contains(_lastFocus))
            {
                FocusItem(_lastFocus);
            }
            else
            {
                // try item with smallest distance to avatar
                LogicSceneObjectBase newFocus = null;
                float distance = float.PositiveInfinity;
                float newDistance;

                foreach (LogicSceneObjectBase item in _candidates)
                {
                    newDistance = GetItemDistance(item);
                    if (newDistance < distance)
                    {
                        newFocus = item;
                        distance = newDistance;
                    }
                }

                FocusItem(newFocus);
            }
        }

        private void FocusNextItem()
        {
            // Stepping needs a focus and at least two candidates; the order comes from the view's
            // GetAdjacentItem.
            if (_focusItem != null && _candidates.Count > 1)
            {
                LogicSceneObjectBase item = _view.GetAdjacentItem(_focusItem, true);
                if (item != null)
                    FocusItem(item);
            }
        }

        private void FocusPreviousItem()
        {
            if (_focusItem != null && _candidates.Count > 1)
            {
                LogicSceneObjectBase item = _view.GetAdjacentItem(_focusItem, false);
                if (item != null)
                    FocusItem(item);
            }
        }

        private void FocusItem(LogicSceneObjectBase item)
        {
            if (_focusItem != null)
                _view.UnfocusItem(_focusItem);

            _focusItem = item;
            // _lastFocus is replaced only by a real item, so clearing the focus keeps it for
            // UpdateFocusItem.
            if (item != null)
                _lastFocus = item;

            if (item != null)
            {
                _view.FocusItem(item);

                if (Parent.Context != null)
                    Parent.Context.MouseOverItem = item.Asset;

                if (_avatar != null)
                    _avatar.Focus(item.GetFocusPosition());
            }
            else
            {
                if (Parent.Context != null)
                    Parent.Context.MouseOverItem = null;

                if (_avatar != null)
                    _avatar.Unfocus();
            }            
        }

        private float GetItemDistance(LogicSceneObjectBase item)
        {
            Vector3 itemPos = item.GetFocusPosition();
            return (itemPos - _avatarPos).magnitude;
        }

        #endregion

    }
}
