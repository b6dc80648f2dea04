/*
 * Supplies handlers for "items_a13_kabine_briefumschlag_reiseunterlagen". exit_inactive_action
 * adds it to the inventory, entry_inventory_action sets its examine mode, sequence and text, and
 * entry_off_action sets the mode to "none" and removes it; there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_briefumschlag_reiseunterlagen : LogicBase {
        /// <summary>
        /// Sets the mode to "examine" and registers no used-by item, so this item is only examined.
        /// </summary>
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_briefumschlag_reiseunterlagen", "examine");
            SetCurrentMouseOverText("items_a13_kabine_briefumschlag_reiseunterlagen", "mouseOverText01");
            SetInteractionSequence("items_a13_kabine_briefumschlag_reiseunterlagen", "examine", "examineSequence01");
        }

        private void exit_inactive_action(object eventdata) {
            AddItemToInventory("items_a13_kabine_briefumschlag_reiseunterlagen");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_briefumschlag_reiseunterlagen", "none");
            RemoveItemFromInventory("items_a13_kabine_briefumschlag_reiseunterlagen");
        }

        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                default:
                    return null;
            }
        }

    }
}
