/*
 * Makes this object's legacy Animation follow other objects' animation providers. Awake subscribes
 * to each configured master's AnimationStarted event and copies every slave clip into this
 * object's Animation component under the clip's name. When a master starts an animation, the
 * handler finds that master's entry, picks the first slave clip whose mapped name matches, and
 * plays it with force so it starts without cross-fading.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	[AddComponentMenu("GalsaNia/Animation/Slave Animation Player")]
    [RequireComponent(typeof(Animation))]
    public class SlaveAnimationController : SimpleAnimationController
    {

        #region Serialisation classes
        /// <summary>
        /// One master object and the slave clips that answer its animations.
        /// </summary>
        [System.Serializable]
        public class MasterCollection
        {
            public GameObject master;
            public List<SlaveAnimation> animations; 
        }

        [System.Serializable]
        public class SlaveAnimation
        {
            public AnimationClip animation;
            /// <summary>
            /// Only warned about in Awake; matching never reads it.
            /// </summary>
            public AnimationClip masterAnimation;
            /// <summary>
            /// Master animation name to react to; when empty, the slave clip's own name is compared
            /// instead.
            /// </summary>
            public string masterAnimationName;
        }
        #endregion Serialisation classes

        #region IAnimationProvider implementation
        public List<MasterCollection> masters;

        public void Awake()
        {
            foreach (var m in masters)
            {
                // Null entries or entries without a master are skipped silently.
                if (m == null || m.master == null)    // warning was shown somewhere in the object collection handling code
                    continue;   

                // The master must carry a component implementing IAnimationProvider; otherwise a
                // warning is logged and none of its slave clips are registered.
                var master = m.master.GetComponent(typeof(IAnimationProvider)) as IAnimationProvider;
                if (master != null)
                {
                    master.AnimationStarted += OnMasterAnimationStarted;

                    foreach (var anim in m.animations)
                    {
                        if (anim.animation == null)
                        {
                            Debug.LogWarning("unassigned slave animation", this);
                            continue;
                        }

                        // Adds under the clip name only if absent, so a clip of that name already
                        // on the component is kept.
                        if (animation.GetClip(anim.animation.name) == null)
                            animation.AddClip(anim.animation, anim.animation.name);

                        if (anim.masterAnimation != null)
                            Debug.LogWarning("SlaveAnimationController has an assigned master AnimationClip. Only use the name of the animation!", this);
                    }
                }
                else
                {
                    Debug.LogWarning(string.Format("The master '{0}' of SlaveAnimationPlayer '{1}' does not provide any animations!", m.master.name, name));
                }
            }
        }

        /// <summary>
        /// go is compared with the configured master GameObjects, so the event must pass the
        /// master's own GameObject.
        /// </summary>
        private void OnMasterAnimationStarted(GameObject go, IAnimationProvider provider, string animationName)
        {
            SlaveAnimation a = FindSlaveAnimation(go, provider, animationName);

            if (a != null)
            {
                PlayAnimation(a.animation.name, true);
            }
        }

        private SlaveAnimation FindSlaveAnimation(GameObject go, IAnimationProvider provider, string masterAnimationName)
        {
            MasterCollection collection = masters.Find(item => item.master == go);
            if (collection == null)
                return null;

            // Slave clips are checked in list order and the first match wins.
            foreach (SlaveAnimation anim in collection.animations)
            {
                if (anim.animation == null)
                    continue;

                // if animation name is set, use this
                if (!string.IsNullOrEmpty(anim.masterAnimationName) && anim.masterAnimationName == masterAnimationName)
                    return anim;

                // if no animation name is set, take clip name
                if (string.IsNullOrEmpty(anim.masterAnimationName) && anim.animation.name == masterAnimationName)
                    return anim;
            }

            return null;
        }
        #endregion IAnimationProvider implementation
    }
}
