/*
 * Lets a debug GUI build and play a sequence of a Unity Animation component's clips. OnGUI draws
 * two columns: the component's clips as buttons on the left and the playlist on the right.
 * Clicking a left button appends that clip to the playlist, and clicking a playlist entry removes
 * it. Play stops the component and queues each playlist entry in order. OnGUI uses immediate-mode
 * GUI calls, so it belongs in Unity's GUI pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Debug.AnimationViewer
{
    class AnimatedObject
    {
        Animation animationComponent;
        private List<AnimationState> availableAnimations;
        private List<SelectedAnimation> selectedAnimations;

        public string Name { get; private set; }
        /// <summary>
        /// Row count of the taller column, e.g. 3 clips and 5 playlist entries give 5.
        /// </summary>
        public int MaxNumItems { get { return Math.Max(availableAnimations.Count, selectedAnimations.Count); } }

        public AnimatedObject(Animation animationComponent)
        {
            this.animationComponent = animationComponent;
            this.Name = animationComponent.gameObject.name;
            this.selectedAnimations = new List<SelectedAnimation>();
            this.availableAnimations = new List<AnimationState>();
            // Enumerating an Animation yields its AnimationStates; this list is filled once, so
            // clips added later are not shown.
            foreach (AnimationState state in animationComponent)
            {
                availableAnimations.Add(state);
            }
        }

        public void OnGUI(int width)
        {
            GUI.Label(new Rect(0, 0, (int)(width * 0.5), 20), "Available:");
            GUI.Label(new Rect((int)(width * 0.5), 0, (int)(width * 0.5), 20), "Playlist:");

            int i = 0;

            // buttons for available animations
            foreach (AnimationState state in availableAnimations)
            {
                // Rows are 20 pixels tall below a 20-pixel header, so row 2 sits at y = 60. Each
                // click appends a new entry, so a clip may appear more than once.
                if (GUI.Button(new Rect(0, 20 + 20 * i, (int)(width * 0.5), 20), state.name))
                {
                    selectedAnimations.Add(new SelectedAnimation(state));
                }
                i++;
            }

            // buttons for selected animations
            i = 0;
            // Removals wait until after the loop because removing from a List during its foreach
            // throws.
            var animationsToRemove = new List<SelectedAnimation>();
            foreach (SelectedAnimation selectedAnimation in selectedAnimations)
            {
                if (GUI.Button(new Rect((int)(width * 0.5), 20 + 20 * i, (int)(width * 0.5), 20), selectedAnimation.Name))
                {
                    animationsToRemove.Add(selectedAnimation);
                }
                i++;
            }
            foreach (SelectedAnimation animationToRemove in animationsToRemove)
            {
                selectedAnimations.Remove(animationToRemove);
            }
        }

        public void Play()
        {
            // Stopping first clears current playback so the queue starts fresh.
            animationComponent.Stop();
            foreach (var animation in selectedAnimations)
            {
                // WrapMode.Once lets each clip end so the next queued one can start.
                animationComponent.GetClip(animation.Name).wrapMode = WrapMode.Once;
                animationComponent.PlayQueued(animation.Name);
            }
        }

        public void Stop()
        {
            animationComponent.Stop();
        }
    }

    class SelectedAnimation
    {
        private AnimationState animation;

        public string Name { get; private set; }

        public SelectedAnimation(AnimationState animation)
        {
            this.animation = animation;
            this.Name = animation.name;
        }
    }
}
