/*
 * Plays one clip on a target object whenever a collider enters this object's trigger. Start makes
 * sure the target has an Animation component and the clip registered under its name.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Trigger
{
	[AddComponentMenu("GalsaNia/Trigger/Play Animation Trigger")]
	[RequireComponent(typeof(Collider))]
    public class PlayAnimationTrigger : MonoBehaviour
    {

        public GameObject target;
        public AnimationClip targetAnimation;

        public void Start()
        {
            if (target != null)
            {
                if (!target.animation)
                    target.AddComponent<Animation>();

                // Registering only when missing keeps any existing clip of that name.
                if (target.animation.GetClip(targetAnimation.name) == null)
                    target.animation.AddClip(targetAnimation, targetAnimation.name);
            }
        }

        public void OnTriggerEnter(Collider other)
        {
            target.animation.Play(targetAnimation.name);
        }
    }
}
