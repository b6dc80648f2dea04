/*
 * Plays clips from the legacy Animation component on this GameObject and exposes named visual
 * states that pose a clip at a chosen time. PlayAnimation starts a coroutine that plays or
 * cross-fades the clip, raises the started notification, waits frame by frame until the clip no
 * longer plays and then reports success; a missing clip reports failure at once. SetVisualState
 * looks a state up by name, hands its clip and a time to SetAnimationFrame, raises
 * VisualStateChanged and reports through the optional callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Animation/Simple Animation Player")]
    [RequireComponent(typeof(Animation))]
    public class SimpleAnimationController : AbstractAnimationProvider, IVisualStateProvider
    {
        /// <summary>
        /// Inspector entry: a state name, the clip to pose, and how the time is chosen.
        /// </summary>
        [Serializable]
        public class SimpleVisualStateData
        {
            public enum IdleFrameMode { Frame, Beginning, End }

            public string Name;
            public AnimationClip Animation;
            public IdleFrameMode FrameMode;
            /// <summary>
            /// Frame index, used only in Frame mode and converted to seconds with the clip's frame
            /// rate.
            /// </summary>
            public int Frame;
        }

        #region IAnimationProvider implementation

        public override bool CanPlayAnimation(string name)
        {
            return true;    // Immer spielen lassen - animations muss nicht vorhanden sein.
        }

        public override void PrepareAnimation(string name, bool playTransitionAnimations = true)
        {
            // do nothing
        }

        public override void PlayAnimation(String name, bool force = false, ApplicationActionCompleteCallback onComplete = null)
        {
            // Only clips registered on the Animation component can play; otherwise the callback
            // gets Failed and nothing starts.
            if (animation.GetClip(name) != null)
            {
                StartCoroutine(AsyncPlayAnimation(name, force, onComplete));
            }
            else
                if (onComplete != null)
                    onComplete(ApplicationActionResult.Failed);
        }

        private System.Collections.IEnumerator AsyncPlayAnimation(string name, bool force, ApplicationActionCompleteCallback onComplete = null)
        {
            // force jumps straight to the clip; otherwise CrossFade blends from whatever is
            // playing.
            if (force)
                animation.Play(name);
            else
                animation.CrossFade(name);

            RaiseAnimationStarted(name);

            // Polled once per frame; the loop ends when this clip stops for any reason, including
            // being replaced, and that still reports Success.
            while (animation.IsPlaying(name))
            {
                yield return new WaitForEndOfFrame();
            }

            if (onComplete != null)
                onComplete(ApplicationActionResult.Success);
        }
        #endregion IAnimationProvider implementation



        #region IVisualStateProvider implementation
        /// <summary>
        /// Visual states.
        /// </summary>
        public List<SimpleVisualStateData> visualStates;
        public void SetVisualState(string name, bool force = false, ApplicationActionCompleteCallback onComplete = null)
        {
            // The first entry with a matching Name wins; later duplicates are never reached.
            SimpleVisualStateData data = visualStates.Find(s => s.Name == name);

            if (data != null)
            {
                // For example Frame 45 on a 30 fps clip gives 1.5 s; End uses the clip length.
                if (data.FrameMode == SimpleVisualStateData.IdleFrameMode.Frame)
                    SetAnimationFrame(data.Animation.name, data.Frame / data.Animation.frameRate);
                else if (data.FrameMode == SimpleVisualStateData.IdleFrameMode.Beginning)
                    SetAnimationFrame(data.Animation.name, 0);
                else if (data.FrameMode == SimpleVisualStateData.IdleFrameMode.End)
                    SetAnimationFrame(data.Animation.name, data.Animation.length);

                RaiseVisualStateChanged(name);

                if (onComplete != null)
                    onComplete(ApplicationActionResult.Success);
            }
            else
            {
                if (onComplete != null)
                {
                    onComplete(ApplicationActionResult.Failed);
                    Debug.LogWarning(string.Format("The VisualState '{0}' is unknown at '{1}'", name, base.name));
                }
            }
        }

        public event VisualStateChangedEventHandler VisualStateChanged;
        protected void RaiseVisualStateChanged(string newState)
        {
            if (VisualStateChanged != null)
                VisualStateChanged(this, newState);
        }

        public string[] GetVisualStatesInfo()
        {
            List<string> states = new List<string>();
            foreach (SimpleVisualStateData s in visualStates)
                states.Add(s.Name);
            return states.ToArray();
        }
        #endregion IVisualStateProvider implementation
    }
}
