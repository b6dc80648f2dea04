/*
 * Holds one named state of an automatic animation setup as three lists of items (special,
 * transition and idle) and answers lookups across them. Lookups by name search specials, then
 * transitions, then idles, and the first match wins; the Animations sequence walks the lists in
 * the same order. Random selection picks among items that may play randomly, weighted by
 * PlayChance. ApplySettings copies settings from same-named items in another state, and Merge adds
 * only items whose names are new. Copy returns new lists that still hold the same item objects, so
 * changing an item through a copy also changes it in the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
    [Serializable]
    public class AutoAnimationState
    {
        public string name;
        public List<AutoAnimationItem> Specials;
        public List<AutoAnimationIdleItem> Idles;
        public List<AutoAnimationTransitionItem> Transitions;

        /// <summary>
        /// Lazily yields specials, then transitions, then idles; changing a list while a walk is in
        /// progress makes the enumeration throw.
        /// </summary>
        public IEnumerable<AutoAnimationItem> Animations
        {
            get
            {
                foreach (AutoAnimationItem animation in Specials)
                {
                    yield return animation;
                }

                foreach (AutoAnimationTransitionItem animation in Transitions)
                {
                    yield return animation;
                }

                foreach (AutoAnimationIdleItem animation in Idles)
                {
                    yield return animation;
                }
            }
        }

        /// <summary>
        /// Starts with three empty lists, so lookups and the Animations walk work on a new state.
        /// </summary>
        public AutoAnimationState()
        {
            Specials = new List<AutoAnimationItem>();
            Idles = new List<AutoAnimationIdleItem>();
            Transitions = new List<AutoAnimationTransitionItem>();
        }

        /// <summary>
        /// Throws InvalidOperationException when no special has this name, unlike GetAnimation,
        /// which returns null.
        /// </summary>
        public AutoAnimationItem GetSpecial(string animationName)
        {
            return Specials.First(animation => animation.Name == animationName);
        }

        /// <summary>
        /// Returns true at the first item that may play randomly and, when abortableOnly is set, is
        /// also abortable; returns false when no item qualifies.
        /// </summary>
        public bool HasRandomAnimation(bool abortableOnly)
        {
            foreach (AutoAnimationItem animation in Animations)
            {
                if (animation.MayPlayRandomly())
                {
                    if (abortableOnly && !animation.Abortable)
                    {
                        continue;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Weighted pick: sums the PlayChance of the eligible items, draws a number in [0, total],
        /// then subtracts each chance in order until the value reaches zero or below. Example:
        /// chances 1 and 3 give a total of 4; a draw of 2.5 becomes 1.5 after the first item and
        /// -1.5 after the second, so the second is returned. With no eligible item the total is 0,
        /// the loop has nothing to try, and the method logs a warning and returns null.
        /// </summary>
        public AutoAnimationItem GetRandomAnimation(bool abortableOnly)
        {
            List<AutoAnimationItem> list = new List<AutoAnimationItem>();
            float f = 0f;
            foreach (AutoAnimationItem animation in Animations)
            {
                if (animation.MayPlayRandomly())
                {
                    if (abortableOnly && !animation.abortable)
                    {
                        continue;
                    }

                    list.Add(animation);
                    f += animation.PlayChance;
                }
            }
            float num = UnityEngine.Random.Range(0f, f);
            foreach (AutoAnimationItem item in list)
            {
                num -= item.PlayChance;
                if (num <= 0f)
                {
                    return item;
                }
            }

            Debug.LogWarning("Finding random animation failed!");
            return null;
        }

        /// <summary>
        /// Returns the first transition aimed at targetState, or null if there is none.
        /// </summary>
        public AutoAnimationTransitionItem GetTransition(string targetState)
        {
            return Transitions.Find(animation => animation.targetState == targetState);
        }

        public bool HasTransition(string targetState)
        {
            return Transitions.Exists(animation => animation.targetState == targetState);
        }

        public bool HasAnimation(string name)
        {
            if (Specials.Exists(animation => animation.Name == name))
            {
                return true;
            }
            if (Transitions.Exists(animation => animation.Name == name))
            {
                return true;
            }
            if (Idles.Exists(animation => animation.Name == name))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same search order as HasAnimation, so a name used in two lists resolves to the
        /// special first, then the transition.
        /// </summary>
        public AutoAnimationItem GetAnimation(string name)
        {
            AutoAnimationItem autoAnimationItem = null;
            autoAnimationItem = Specials.Find(animation => animation.Name == name);
            if (autoAnimationItem != null)
            {
                return autoAnimationItem;
            }

            autoAnimationItem = Transitions.Find(animation => animation.Name == name);
            if (autoAnimationItem != null)
            {
                return autoAnimationItem;
            }

            autoAnimationItem = Idles.Find(animation => animation.Name == name);
            if (autoAnimationItem != null)
            {
                return autoAnimationItem;
            }

            return null;
        }

        /// <summary>
        /// For each own item, copies settings from the item of the same name in the given state,
        /// whichever list it sits in there; items without a match keep their settings.
        /// </summary>
        internal void ApplySettings(AutoAnimationState state)
        {
            foreach (AutoAnimationItem animation in Animations)
            {
                if (state.HasAnimation(animation.Name))
                {
                    animation.ApplySettings(state.GetAnimation(animation.Name));
                }
            }
        }

        /// <summary>
        /// The lists are new, so adding or removing items leaves the source alone, but the items
        /// inside them are shared.
        /// </summary>
        internal AutoAnimationState Copy()
        {
            return new AutoAnimationState
            {
                name = name,
                Specials = new List<AutoAnimationItem>(Specials),
                Transitions = new List<AutoAnimationTransitionItem>(Transitions),
                Idles = new List<AutoAnimationIdleItem>(Idles)
            };
        }

        /// <summary>
        /// Adds the other state's items to the matching list only when that list has no item of
        /// that name yet; existing items win, and the added items are shared, not copied.
        /// </summary>
        internal void Merge(AutoAnimationState state)
        {
            foreach (AutoAnimationItem special in state.Specials)
            {
                MergeItem(special, Specials);
            }

            foreach (AutoAnimationTransitionItem transition in state.Transitions)
            {
                MergeItem(transition, Transitions);
            }

            foreach (AutoAnimationIdleItem idle in state.Idles)
            {
                MergeItem(idle, Idles);
            }
        }

        private void MergeItem<T>(T item, List<T> target) where T : AutoAnimationItem
        {
            if (!target.Exists(animation => animation.Name == item.Name))
            {
                target.Add(item);
            }
        }

        /// <summary>
        /// Advances the time of every item by deltaTime, in the Animations order.
        /// </summary>
        internal void UpdateTime(float deltaTime)
        {
            foreach (AutoAnimationItem animation in Animations)
            {
                animation.UpdateTime(deltaTime);
            }
        }
    }
}
