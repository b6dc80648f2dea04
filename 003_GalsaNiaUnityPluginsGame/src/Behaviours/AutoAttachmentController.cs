/*
 * Attaches this object's scene object to another asset when a named animation event fires on a
 * chosen source object. Awake subscribes once to the animation provider on each distinct source.
 * Each event is matched back to an entry by sender and event name. The attachment happens only
 * after SetComponent has supplied the scene manager, so events arriving before that are dropped.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Animation/Attachment Controller")]
    [RequireComponent(typeof(AssetIdentifier))]
    public class AutoAttachmentController : MonoBehaviour, IApplicationComponentBehaviour<SceneManager>
    {
        /// <summary>
        /// One rule: which source object and event name trigger an attachment, and the asset id and
        /// position to attach to.
        /// </summary>
        [System.Serializable]
        public class AutoAttachmentData
        {
            public GameObject animationSource;
            public string animationEventName;
            public string targetAssetId;
            public string targetPosition;
        }

        public List<AutoAttachmentData> datas;
        private AssetIdentifier _identifier;
        private SceneManager _manager;

        public void Awake()
        {
            _identifier = GetComponent<AssetIdentifier>();

            // Tracks the sources already subscribed, so several entries sharing one source add the
            // handler only once and a single event does not attach twice.
            HashSet<GameObject> attachementSources = new HashSet<GameObject>();
            foreach (AutoAttachmentData data in datas)
            {
                if (attachementSources.Contains(data.animationSource))
                {
                    continue;
                }

                // A null source is recorded before the null check, so its warning is logged only
                // once.
                attachementSources.Add(data.animationSource);
                if (data.animationSource == null)
                {
                    Debug.LogWarning("Missing Animation Source at AutoAttachmentController!");
                    continue;
                }

                IAnimationProvider provider = data.animationSource.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;
                if (provider != null)
                {
                    provider.AnimationEventSet += OnAnimationEventSet;
                }
                else
                {
                    Debug.LogWarning("The AttachmentSource '" + data.animationSource.name + "' has no Animation Provider. The AnimationEvent '" + data.animationEventName + "' won't be handled!");
                }
            }
        }

        public void SetComponent(SceneManager component)
        {
            _manager = component;
        }

        private void OnAnimationEventSet(GameObject sender, string eventName)
        {
            // When several entries share the same sender and event name, only the first one is
            // used.
            AutoAttachmentData autoAttachmentData = datas.Find(d => d.animationSource == sender && d.animationEventName == eventName);
            if (autoAttachmentData != null && _manager != null)
            {
                // Looks up the scene object for this object's own asset id; nothing happens if the
                // manager returns no object for it.
                SceneObjectBase object1 = _manager.GetObject(_identifier.AssetId);
                if (object1 != null)
                {
                    object1.AttachTo(autoAttachmentData.targetAssetId, autoAttachmentData.targetPosition);
                }
            }
        }
    }
}
