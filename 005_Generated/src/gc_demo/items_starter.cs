/*
 * Handles the items_starter object. Entering the door state gives it leave mode, a leave sequence
 * and its mouse-over text. Its undefined transition changes to the scene scenes_gc_grossraumwagon.
 * No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_starter : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_door_action":
                    return new ActionDelegate(entry_door_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        private void entry_door_action(System.Object eventdata)
        {
            SetInteractionMode("items_starter", "leave");
            SetInteractionSequence("items_starter", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_starter", "mouseOverText01");
        }

        /// <summary>
        /// The target is the scenes_gc_grossraumwagon object, whose own transitions send enter and
        /// leave to its asset and play its sequences.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata)
        {
            GoToScene("scenes_gc_grossraumwagon");
        }

    }
}
