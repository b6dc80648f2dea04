/*
 * Drives an inventory item through its examine, use and off steps. The inventory entry handler
 * sets mode "use" and text 01 but installs no sequence. ex1 and ex2 install examine sequences 01
 * and 02. The exit_inactive handler adds the item to the inventory, and the off entry handler sets
 * mode "none" and removes it again. transition3 calls UseItem on the item itself. transition5 sets
 * the boolean property "notiz_aktiv" to true. All handlers are returned by name, and no conditions
 * exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_nachricht : LogicBase
    {
        private void entry_inventory_action(object eventdata)
        {
            // No sequence is set here. The examine sequences come only from ex1 and ex2, which
            // change nothing else.
            SetInteractionMode("items_a07_kabine_baronin_nachricht", "use");
            SetCurrentMouseOverText("items_a07_kabine_baronin_nachricht", "mouseOverText01");
        }

        private void entry_ex1_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_nachricht", "examine", "examineSequence01");
        }

        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_nachricht", "examine", "examineSequence02");
        }

        private void exit_inactive_action(object eventdata)
        {
            // This is the only handler that adds the item to the inventory. entry_off_action is
            // the only one that removes it.
            AddItemToInventory("items_a07_kabine_baronin_nachricht");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_nachricht", "none");
            RemoveItemFromInventory("items_a07_kabine_baronin_nachricht");
        }

        private void transition_transition3_action(object eventdata)
        {
            UseItem("items_a07_kabine_baronin_nachricht");
        }

        private void transition_transition5_action(object eventdata)
        {
            // This is the only handler that writes "notiz_aktiv", and it only ever writes true.
            SetProperty("items_a07_kabine_baronin_nachricht", "notiz_aktiv", true);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Seven names are mapped. Any other name, including null, returns null.
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return new ActionDelegate(this.entry_inventory_action);
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "exit_inactive_action":
                    return new ActionDelegate(this.exit_inactive_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition3_action":
                    return new ActionDelegate(this.transition_transition3_action);
                case "transition_transition5_action":
                    return new ActionDelegate(this.transition_transition5_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
