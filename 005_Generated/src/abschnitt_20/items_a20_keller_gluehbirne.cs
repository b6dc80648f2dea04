/*
 * Drives "items_a20_keller_gluehbirne" as an inventory item. Leaving the inactive state adds it to
 * the inventory, entering the inventory state sets use mode, and off clears the mode and removes
 * the item. The ex1 and ex2 states only choose the examine sequence. One transition calls UseItem,
 * and another sets "rost" to false.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_keller_gluehbirne : LogicBase
    {

        /// <summary>
        /// Sets the mode and text but no examine sequence; that comes from entry_ex1_action or
        /// entry_ex2_action.
        /// </summary>
        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_gluehbirne", "use");
            base.SetCurrentMouseOverText("items_a20_keller_gluehbirne", "mouseOverText01");
        }

        private void entry_ex1_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_keller_gluehbirne", "examine", "examineSequence01");
        }

        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_keller_gluehbirne", "examine", "examineSequence02");
        }

        /// <summary>
        /// This is an exit handler, so the item joins the inventory whichever transition leaves the
        /// inactive state.
        /// </summary>
        private void exit_inactive_action(object eventdata)
        {
            base.AddItemToInventory("items_a20_keller_gluehbirne");
        }

        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_gluehbirne", "none");
            base.RemoveItemFromInventory("items_a20_keller_gluehbirne");
        }

        private void transition_undefined_action(object eventdata)
        {
            base.UseItem("items_a20_keller_gluehbirne");
        }

        /// <summary>
        /// Sets "rost" to false; none of these classes reads that property.
        /// </summary>
        private void transition_undefined4_action(object eventdata)
        {
            base.SetProperty("items_a20_keller_gluehbirne", "rost", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_inventory_action":
                    return new ActionDelegate(entry_inventory_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "exit_inactive_action":
                    return new ActionDelegate(exit_inactive_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined4_action":
                    return new ActionDelegate(transition_undefined4_action);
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
