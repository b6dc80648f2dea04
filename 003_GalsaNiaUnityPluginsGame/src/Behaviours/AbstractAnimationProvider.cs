/*
 * Base for behaviours that drive animations on a game object. Subclasses implement preparing,
 * checking and playing named animations, and they report progress through the three events using
 * the protected Raise helpers. The two SetComponent overloads inject the scene and sound managers.
 * Until they are injected, SetAnimationEvent only raises its event and PlaySound does nothing.
 * SetAnimationFrame poses the object at a fixed point of a clip on the attached Animation
 * component.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    using UnityEngine;
    using GalsaNia.UnityPlugins.Game.ApplicationComponents;
    using GalsaNia.UnityPlugins.Game.Audio;


    public abstract class AbstractAnimationProvider : MonoBehaviour, IAnimationProvider, IApplicationComponentBehaviour<SceneManager>, IApplicationComponentBehaviour<SoundManager>
    {
        // ======================================
        // = Events
        // ======================================
        public event AnimationStartedEventHanlder AnimationStarted;
        public event AnimationEventSetEventHandler AnimationEventSet;
        public event NoActiveAnimationEventHandler NoActiveAnimation;

        // ======================================
        // = Fields
        // ======================================
        protected SceneManager _sceneManager;
        protected SoundManager _soundManager;

        // ======================================
        // = IApplicationComponentBehaviour Methods
        // ======================================
        public void SetComponent(SceneManager component)
        {
            // The field stays null until this overload is called, and SetAnimationEvent checks for
            // that null before forwarding.
            _sceneManager = component;
        }

        public void SetComponent(SoundManager component)
        {
            _soundManager = component;
        }

        // ======================================
        // = Public Methods
        // ======================================
        public void SetAnimationEvent(string eventName)
        {
            // Listeners receive the event before the sequence player does. The forward is skipped
            // when no scene manager was injected or no game context is active.
            RaiseAnimationEventSet(eventName);
            if (_sceneManager != null && _sceneManager.Application.GameContext != null)
                _sceneManager.Application.GameContext.SequencePlayer.SendSequenceEvent(eventName);
        }

        public void PlaySound(string eventName)
        {   
            // Plays the event's sound with no completion callback, and is skipped when no sound
            // manager was injected.
            if (_soundManager != null)
                _soundManager.PlayEventSound(eventName, null);
        }

        public void SetAnimationFrame(string animationName, float time)
        {
            // Stops every playing clip first, so playback does not keep moving the pose that is
            // sampled below.
            animation.Stop();
            if (animationName != null)
            {
                var clip = animation.GetClip(animationName);
                if (clip != null)
                {
                    // Poses the object as the clip looks at the given time in seconds, then
                    // returns to skip the fallback sample.
                    animation.gameObject.SampleAnimation(clip, time);
                    return;
                }
            }

            // Reached when the name is null or no clip has that name, and samples the component's
            // current state instead.
            animation.Sample();
        }

        // ======================================
        // = Abstract Methods
        // ======================================
        public abstract void PrepareAnimation(string name, bool playTransitionAnimation = true);
        public abstract bool CanPlayAnimation(string name);
        public abstract void PlayAnimation(string name, bool force = false, ApplicationActionCompleteCallback onComplete = null);

        protected void RaiseAnimationStarted(string animationName)
        {
            // The null check avoids a NullReferenceException when no handler is subscribed, and
            // the same guard is used in the other Raise helpers.
            if (AnimationStarted != null)
                AnimationStarted(this.gameObject, this, animationName);
        }


        protected void RaiseAnimationEventSet(string eventName)
        {
            if (AnimationEventSet != null)
                AnimationEventSet(this.gameObject, eventName);
        }

        protected void RaiseNoActiveAnimation()
        {
            if (NoActiveAnimation != null)
                NoActiveAnimation(this);
        }
    }
}
