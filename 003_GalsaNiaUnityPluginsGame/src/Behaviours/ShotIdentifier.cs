using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Add this script to a camera to make it a shot.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("GalsaNia/Identifier/Shot")]
    public class ShotIdentifier : MonoBehaviour
    {
        /// <summary>
        /// Special transition to another shot.
        /// The transition will override the default clip of the current shot.
        /// </summary>
        [System.Serializable]
        public class ShotTransition
        {
            /// <summary>
            /// Compared by exact string match with the shotName of the destination shot.
            /// </summary>
            public string targetShot;
            public AnimationClip transitionAnimation;

            public ShotTransition()
            {
            }

            public ShotTransition(string target, AnimationClip clip)
            {
                targetShot = target;
                transitionAnimation = clip;
            }
        }

        /// <summary>
        /// Name of shot.
        /// Used by <see cref="CameraManager.ShotChangeTriggered"/>
        /// </summary>
        public string shotName;

        /// <summary>
        /// Transition from this shot to others.
        /// </summary>
        public List<ShotTransition> transitions;

        /// <summary>
        /// Special Tags. Not usefull currently.
        /// </summary>
        public List<string> specialCaseTags;

        /// <summary>
        /// Gets the special transition for the given shot.
        /// Called by the <see cref="CameraManager.ShotChangeTriggered"/> to pick the right transition.
        /// </summary>
        /// <param name="shot">
        /// Name of the target shot.
        /// </param>
        /// <returns>
        /// The transition <see cref="AnimationClip"/> if found, otherwise null.
        /// </returns>
        public AnimationClip GetAnimationForTargetShot(string shot)
        {
            // The first matching transition wins; a null transitions list throws here.
            ShotTransition t = transitions.Find(st => st.targetShot == shot);
            return t == null ? null : t.transitionAnimation;
        }

        /// <summary>
        /// Gets whether or not this is an animated shot.
        /// </summary>
        public bool IsAnimated
        {
            get
            {
                Animation anim = GetCameraAnimationComponent();
                // Requires an Animation on a tagged ancestor that has at least one clip.
                return anim != null && anim.GetClipCount() > 0;
            }
        }

        /// <summary>
        /// Gets the default animation for this shot.
        /// </summary>
        /// <returns>Default animation if <see cref="IsAnimated"/> is true, otherwise null.</returns>
        internal AnimationClip GetDefaultAnimation()
        {
            Animation anim = GetCameraAnimationComponent();
            if (anim != null && anim.GetClipCount() > 0)
            {
                // only there because of unity api - animation list
                var enumerator = anim.GetEnumerator();
                // Animation exposes its clips only through enumeration, so the first state it
                // yields is taken as the default.
                if (enumerator.MoveNext())
                {
                    AnimationState state = enumerator.Current as AnimationState;
                    return state.clip;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the animation component (on the CameraContainer).
        /// </summary>
        /// <returns>
        /// <see cref="Animation"/> if found, otherwise null.
        /// </returns>
        internal Animation GetCameraAnimationComponent()
        {
            // The search starts at the parent and never checks this camera's own transform.
            Transform t = transform.parent;
            while (t != null)
            {
                // An ancestor must carry both the tag and an Animation; a tagged ancestor without
                // one is passed over and the search continues upward.
                if (t.CompareTag("CameraAnimationSource") && t.animation != null)
                    return t.animation;
                else
                    t = t.parent;
            }

            return null;
        }
    }
}
