/*
 * Drives "items_a20_dach_stoffbeutel" as an inventory item. It is added to the inventory when it
 * leaves its inactive state and set to use mode on entering the inventory state. On entering off,
 * its interaction mode is cleared and it is removed from the inventory. A transition calls
 * UseItem, handlers are found by name, and no conditions exist.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_stoffbeutel : LogicBase
    {

        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_stoffbeutel", "use");
            base.SetCurrentMouseOverText("items_a20_dach_stoffbeutel", "mouseOverText01");
            base.SetInteractionSequence("items_a20_dach_stoffbeutel", "examine", "examineSequence01");
        }

        /// <summary>
        /// This is an exit handler, so the item is added to the inventory whenever the inactive
        /// state is left, whichever transition leaves it.
        /// </summary>
        private void exit_inactive_action(object eventdata)
        {
            base.AddItemToInventory("items_a20_dach_stoffbeutel");
        }

        /// <summary>
        /// Clears the interaction mode and removes the item from the inventory together.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_stoffbeutel", "none");
            base.RemoveItemFromInventory("items_a20_dach_stoffbeutel");
        }

        private void transition_undefined_action(object eventdata)
        {
            base.UseItem("items_a20_dach_stoffbeutel");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_inventory_action":
                    return new ActionDelegate(entry_inventory_action);
                case "exit_inactive_action":
                    return new ActionDelegate(exit_inactive_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
            }
            return null;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;
            switch(delegateName)
            {
            }
            return result;
        }
    }
}
