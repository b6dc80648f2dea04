/*
 * A transition item carries the name of its target state, copied along with the base settings only
 * when the settings come from another transition.
 */
using System;

namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
    [Serializable]
    public class AutoAnimationTransitionItem : AutoAnimationItem
    {
        public string targetState;

        internal override void ApplySettings(AutoAnimationItem autoAnimationItem)
        {
            base.ApplySettings(autoAnimationItem);
            if (autoAnimationItem is AutoAnimationTransitionItem)
            {
                targetState = ((autoAnimationItem as AutoAnimationTransitionItem).targetState);
            }
        }
    }
}
