/*
 * Controls an item that goes into and out of the inventory. The exit_inactive handler calls
 * AddItemToInventory, the off entry handler sets mode "none" and calls RemoveItemFromInventory,
 * and transition3 calls UseItem. All three pass the item's own identifier. ex1 sets mode "use"
 * together with examine sequence 01 and text 01, and ex2 replaces only that examine sequence.
 * Handlers are returned by name, and no conditions exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_kissenbezug : LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            // The mode set here is "use", while the sequence is registered under "examine". ex2
            // later replaces that same examine slot.
            SetInteractionMode("items_a07_kabine_baronin_kissenbezug", "use");
            SetCurrentMouseOverText("items_a07_kabine_baronin_kissenbezug", "mouseOverText01");
            SetInteractionSequence("items_a07_kabine_baronin_kissenbezug", "examine", "examineSequence01");
        }

        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_kissenbezug", "examine", "examineSequence02");
        }

        private void exit_inactive_action(object eventdata)
        {
            // This is the only handler that adds the item to the inventory. It runs as an exit
            // handler, not an entry handler.
            AddItemToInventory("items_a07_kabine_baronin_kissenbezug");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_kissenbezug", "none");
            // Setting the mode and removing the item from the inventory happen together, so this
            // one handler undoes the earlier addition.
            RemoveItemFromInventory("items_a07_kabine_baronin_kissenbezug");
        }

        private void transition_transition3_action(object eventdata)
        {
            UseItem("items_a07_kabine_baronin_kissenbezug");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Exact, case-sensitive lookup. Unknown or null names return null.
            switch (delegateName)
            {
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
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
