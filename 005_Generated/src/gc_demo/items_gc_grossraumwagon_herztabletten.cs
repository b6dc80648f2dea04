/*
 * Handles the items_gc_grossraumwagon_herztabletten object. Leaving the inactive state adds it to
 * the inventory. Entering the inventory state gives it use mode, its mouse-over text and an
 * examine sequence. The undefined transition calls UseItem on it. No condition names resolve, and
 * any other action name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_herztabletten : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_inventory_action":
                    return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action":
                    return new ActionDelegate(exit_inactive_action);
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

        private void entry_inventory_action(System.Object eventdata)
        {
            SetInteractionMode("items_gc_grossraumwagon_herztabletten", "use");
            SetCurrentMouseOverText("items_gc_grossraumwagon_herztabletten", "mouseOverText01");
            SetInteractionSequence("items_gc_grossraumwagon_herztabletten", "examine", "examineSequence01");
        }

        /// <summary>
        /// The inventory add runs on exit from inactive, not on a transition, and no
        /// RemoveFromScenes call is made here.
        /// </summary>
        private void exit_inactive_action(System.Object eventdata)
        {
            AddItemToInventory("items_gc_grossraumwagon_herztabletten");
        }

        /// <summary>
        /// Takes no condition, so nothing in this class restricts when the use happens.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata)
        {
            UseItem("items_gc_grossraumwagon_herztabletten");
        }

    }
}
