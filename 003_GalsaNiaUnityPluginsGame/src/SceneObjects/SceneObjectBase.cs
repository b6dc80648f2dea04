/*
 * Wraps a Unity object carrying an AssetIdentifier as a scene object. The constructor finds its
 * visual-state and animation components, and the public operations forward to them; when a
 * component is absent, they report Failed through the callback. InitState must run before
 * AttachTo, because it stores the persistence state that AttachTo writes into, and it replays a
 * saved attachment. Hierarchy helpers search the object's children depth first by name or tag.
 * First-tag lookups are cached per object. A single pending completion callback can be held and is
 * released once through Done.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    public abstract class SceneObjectBase
    {
        /// <summary>
        /// Stays null when the object has no such component; every visual-state call checks for
        /// that.
        /// </summary>
        protected IVisualStateProvider _visualStateProvider;
        protected IAnimationProvider _animationProvider;
        /// <summary>
        /// The transform that AttachTo reparents. It is resolved on the first AttachTo and then
        /// reused.
        /// </summary>
        private GameObject _attachmentSource;

        #region EventHandler
        protected abstract void OnVisualStateChanged(IVisualStateProvider provider, string newState);
        #endregion

        protected SceneManager _manager = null;

        protected AssetIdentifier _identifier = null;

        /// <summary>
        /// Only one callback is held at a time; see SetCallback and Done.
        /// </summary>
        protected ApplicationActionCompleteCallback _pendingCallback = null;

        protected GalsaNia.Game.Core.Game.PersistenceState _persistence = null;

        /// <summary>
        /// Maps a tag to the first object found for it by GetFirstObjectWithTag; only hits are
        /// stored.
        /// </summary>
        protected Dictionary<string, GameObject> _tagCache = new Dictionary<string, GameObject>();

        /// <summary>
        /// _identifier must be assigned before the component lookups, because the GameObject
        /// property reads it.
        /// </summary>
        public SceneObjectBase(SceneManager manager, AssetIdentifier identifier)
        {
            _manager = manager;
            _identifier = identifier;

            _visualStateProvider = GameObject.GetComponent(typeof(IVisualStateProvider)) as IVisualStateProvider;
            _animationProvider = GameObject.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;

            // Changes raised by the component reach the subclass's OnVisualStateChanged.
            if (_visualStateProvider != null) _visualStateProvider.VisualStateChanged += new VisualStateChangedEventHandler(OnVisualStateChanged);
        }

        public GameObject GameObject
        {
            get
            {
                return _identifier.gameObject;
            }
        }

        public AssetIdentifier Identifier
        {
            get
            {
                return _identifier;
            }
        }

        #region Operations
        /// <summary>
        /// A stored "attachment" entry is replayed with its target id and position; with no entry
        /// the object stays where it is.
        /// </summary>
        internal virtual void InitState(string currentSceneId, GalsaNia.Game.Core.Game.PersistenceState persistence)
        {
            _persistence = persistence;

            if (persistence.HasData("attachment"))
                AttachTo(persistence.GetData<string>("attachment", "targetId", null), persistence.GetData<string>("attachment", "targetPosition", null));
        }

        public virtual void EnableAsset()
        {
            _identifier.EnableAsset();
        }

        public virtual void DisableAsset(bool ignoreSfx = false)
        {
            _identifier.DisableAsset(ignoreSfx);
        }

        /// <summary>
        /// A null argument is ignored, so an earlier pending callback is kept; a non-null one
        /// replaces it.
        /// </summary>
        protected void SetCallback(ApplicationActionCompleteCallback onComplete)
        {
            if (onComplete != null)
                _pendingCallback = onComplete;
        }

        /// <summary>
        /// The field is cleared before the call, so the callback may register a new one, and a
        /// second Done does nothing.
        /// </summary>
        protected void Done(ApplicationActionResult result)
        {
            if (_pendingCallback != null)
            {
                ApplicationActionCompleteCallback cb = _pendingCallback;
                _pendingCallback = null;
                cb(result);
            }
        }

        /// <summary>
        /// An empty tag matches any tag. Unlike GetFirstObjectWithTag, the search also enters
        /// nested scene objects.
        /// </summary>
        public GameObject GetChild(string name, string tag = "")
        {
            return GetChild(GameObject, name, tag);
        }

        /// <summary>
        /// Pre-order depth-first search: the node itself is tested before its children, and the
        /// first hit in child order is returned.
        /// </summary>
        private GameObject GetChild(GameObject go, string name, string tag)
        {
            if (go.name == name && (string.IsNullOrEmpty(tag) || go.CompareTag(tag)))
            {
                return go;
            }

            foreach (Transform child in go.transform)
            {
                GameObject ret = GetChild(child.gameObject, name, tag);
                if (ret != null) return ret;
            }

            return null;
        }

        /// <summary>
        /// Collects the root and every descendant with the tag, nested scene objects included, in
        /// pre-order.
        /// </summary>
        public GameObject[] GetChildrenWithTag(string tag)
        {
            List<GameObject> foundObjects = new List<GameObject>();

            GetChildrenWithTag(GameObject, tag, foundObjects);

            return foundObjects.ToArray();

        }

        /// <summary>
        /// A hit is cached and returned on later calls without searching. A miss is not cached, so
        /// each call for an absent tag searches again.
        /// </summary>
        public GameObject GetFirstObjectWithTag(string tag)
        {
            if (_tagCache.ContainsKey(tag))
                return _tagCache[tag];

            GameObject obj = GetFirstChildWithTag(GameObject, tag);
            if (obj != null)
                _tagCache.Add(tag, obj);
            return obj;
        }

        /// <summary>
        /// The root is tested, but any child carrying its own AssetIdentifier is skipped together
        /// with its whole subtree, so a tag on a nested scene object is never found here.
        /// </summary>
        private GameObject GetFirstChildWithTag(GameObject obj, string tag)
        {
            if (obj.CompareTag(tag))
                return obj;

            foreach (Transform child in obj.transform)
            {
                // do not search the children of a sceneobject child
                if (child.GetComponent<GalsaNia.UnityPlugins.Game.Behaviours.AssetIdentifier>() != null)
                    continue;

                GameObject found = GetFirstChildWithTag(child.gameObject, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void GetChildrenWithTag(GameObject obj, string tag, List<GameObject> result)
        {
            if (obj.CompareTag(tag))
                result.Add(obj);

            foreach (Transform child in obj.transform)
                GetChildrenWithTag(child.gameObject, tag, result);
        }

        /// <summary>
        /// FindGameObjectsWithTag is static and searches the whole scene, not just this object's
        /// children; the first object with a T component wins, else null.
        /// </summary>
        public T GetComponentWithTag<T>(string tag) where T : Component
        {
            GameObject[] gameObjects = GameObject.FindGameObjectsWithTag(tag);
            foreach (GameObject go in gameObjects)
            {
                Component comp = go.GetComponent(typeof(T));
                if (comp != null)
                    return comp as T;
            }

            return default(T);
        }

        /// <summary>
        /// Without a provider, a given callback receives Failed at once and a warning is logged;
        /// with no callback nothing happens.
        /// </summary>
        public virtual void SetVisualState(string state, bool force = false, ApplicationActionCompleteCallback onComplete = null)
        {
            if (_visualStateProvider != null)
                _visualStateProvider.SetVisualState(state, force, onComplete);
            else
            {
                if (onComplete != null)
                {
                    onComplete(ApplicationActionResult.Failed);
                    Debug.LogWarning("VisualState provider for Asset " + _identifier.AssetId + " not found!");
                }
            }
        }

        /// <summary>
        /// With no animation provider this fails the same way as SetVisualState.
        /// </summary>
        public virtual void PlayAnimation(string animationName, bool force, bool local, ApplicationActionCompleteCallback onComplete)
        {
            if (_animationProvider != null)
                _animationProvider.PlayAnimation(animationName, force, onComplete);
            else
            {
                if (onComplete != null)
                {
                    onComplete(ApplicationActionResult.Failed);
                    Debug.LogWarning("Animation provider for Asset " + _identifier.AssetId + " not found!");
                }
            }
        }

        /// <summary>
        /// Returns true when there is no provider, so a caller waiting on this is not held back;
        /// PlayAnimation then reports Failed.
        /// </summary>
        public virtual bool CanPlayAnimation(string animationName)
        {
            return _animationProvider != null ? _animationProvider.CanPlayAnimation(animationName) : true;
        }

        public virtual void PrepareAnimation(string animationName, bool playTransitionAnimations = true)
        {
            if (_animationProvider != null)
                _animationProvider.PrepareAnimation(animationName, playTransitionAnimations);
        }

        /// <summary>
        /// Requires InitState to have run first, since _persistence is written below.
        /// </summary>
        public void AttachTo(string targetId, string targetPosition)
        {
            if (_attachmentSource == null)
            {
                // A child tagged "AttachmentSource" is moved instead of the whole object and gets
                // an AttachmentFixer; without one the root itself is moved.
                _attachmentSource = GetFirstObjectWithTag("AttachmentSource");
                if (_attachmentSource == null)
                    _attachmentSource = GameObject;
                else
                    _attachmentSource.AddComponent<AttachmentFixer>();
            }

            // The target is looked up by asset id among the scene's objects.
            SceneObjectBase targetAsset = _manager.GetObject(targetId);

            // write persistence data
            _persistence.SetData("attachment", "targetId", targetId);
            // Written before the target check, so InitState replays the attachment on a later load
            // even if the target is not in the current scene.
            _persistence.SetData("attachment", "targetPosition", targetPosition);

            if (targetAsset != null)
            {
                GameObject attachPosition = targetAsset.GetChild(targetPosition);
                if (attachPosition != null)
                {
                    // Captured before reparenting. Setting parent keeps the world pose, so for the
                    // root these values are restored to give the same offset under the attach
                    // point.
                    Vector3 localPos = GameObject.transform.localPosition;
                    Quaternion localRot = GameObject.transform.localRotation;

                    _attachmentSource.transform.parent = attachPosition.transform;

                    if (_attachmentSource == GameObject)
                    {
                        _attachmentSource.transform.localPosition = localPos;
                        _attachmentSource.transform.localRotation = localRot;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first "FocusTarget" tagged child if there is one, then the centre of the first
        /// collider in the children, then the object's own position.
        /// </summary>
        public Vector3 GetFocusPosition()
        {
            GameObject tagged = GetFirstObjectWithTag("FocusTarget");
            if (tagged != null)
                return tagged.transform.position;

            Collider collider = GameObject.GetComponentInChildren<Collider>();
            if (collider != null)
                return collider.bounds.center;

            return GameObject.transform.position;

        }
        #endregion

    }
}
