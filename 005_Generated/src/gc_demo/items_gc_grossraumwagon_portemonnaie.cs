/*
 * Handles the items_gc_grossraumwagon_portemonnaie object. Leaving the inactive state adds it to
 * the inventory. Entering the inventory state gives it use mode, its mouse-over text and an
 * examine sequence. The undefined transition calls UseItem on it. No condition names resolve, and
 * unknown action names give null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_portemonnaie : LogicBase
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
            SetInteractionMode("items_gc_grossraumwagon_portemonnaie", "use");
            SetCurrentMouseOverText("items_gc_grossraumwagon_portemonnaie", "mouseOverText01");
            SetInteractionSequence("items_gc_grossraumwagon_portemonnaie", "examine", "examineSequence01");
        }

        /// <summary>
        /// The inventory add is tied to exit from inactive rather than to a transition, and nothing
        /// here removes the object from the scenes.
        /// </summary>
        private void exit_inactive_action(System.Object eventdata)
        {
            AddItemToInventory("items_gc_grossraumwagon_portemonnaie");
        }

        private void transition_undefined_action(System.Object eventdata)
        {
            UseItem("items_gc_grossraumwagon_portemonnaie");
        }

    }
}
