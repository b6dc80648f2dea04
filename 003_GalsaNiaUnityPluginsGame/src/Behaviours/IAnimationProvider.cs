/*
 * Contract for objects that play named animations. Callers can prepare or check an animation
 * before playing it, play it with an optional completion callback, fire named animation events and
 * sounds, and set a frame directly. Events report when an animation starts, when an event is set,
 * and when no animation is active.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    public delegate void AnimationStartedEventHanlder(GameObject gameObject, IAnimationProvider sender, string animationName);
    public delegate void AnimationEventSetEventHandler(GameObject gameObject, string eventName);

    public interface IAnimationProvider
    {
        void PrepareAnimation(string name, bool playTransitionAnimations = true);
        bool CanPlayAnimation(string name);
        void PlayAnimation(string name, bool force = false, ApplicationActionCompleteCallback onComplete = null);
        void SetAnimationEvent(string eventName);
        void PlaySound(string eventName);
        void SetAnimationFrame(string animationName, float p);

        event AnimationStartedEventHanlder AnimationStarted;
        event AnimationEventSetEventHandler AnimationEventSet;
        event NoActiveAnimationEventHandler NoActiveAnimation;
    }
}
