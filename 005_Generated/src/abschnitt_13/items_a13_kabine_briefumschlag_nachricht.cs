/*
 * Supplies handlers for the inventory item "items_a13_kabine_briefumschlag_nachricht".
 * exit_inactive_action adds it to the inventory and entry_off_action removes it again.
 * entry_inventory_action sets it up for use with one used-by item. Of the two transition actions,
 * one calls UseItem; the other queues usedBySequence01 and has a condition that accepts only the
 * id "items_a13_kabine_archaeologe_armeemesser".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_briefumschlag_nachricht : LogicBase {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_briefumschlag_nachricht", "use");
            SetCurrentMouseOverText("items_a13_kabine_briefumschlag_nachricht", "mouseOverText01");
            SetInteractionSequence("items_a13_kabine_briefumschlag_nachricht", "examine", "examineSequence01");
            // Adds usedByItem01 with a cross-referenced mouse-over text; no used-by sequence is
            // assigned in this method.
            AddItemToInteractionList("items_a13_kabine_briefumschlag_nachricht", "usedByItem01");
            SetCurrentMouseOverTextCrossreferenced("items_a13_kabine_briefumschlag_nachricht", "mouseOverText02", "usedByItem01");
        }

        private void exit_inactive_action(object eventdata) {
            AddItemToInventory("items_a13_kabine_briefumschlag_nachricht");
        }

        /// <summary>
        /// Undoes exit_inactive_action: besides setting the mode to "none", takes the item back out
        /// of the inventory.
        /// </summary>
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_briefumschlag_nachricht", "none");
            RemoveItemFromInventory("items_a13_kabine_briefumschlag_nachricht");
        }

        /// <summary>
        /// GetConditionDelegate has no "transition_transition_cond" case, so a lookup for that name
        /// returns null.
        /// </summary>
        private void transition_transition_action(object eventdata) {
            UseItem("items_a13_kabine_briefumschlag_nachricht");
        }

        private void transition_transition2_action(object eventdata) {
            EnqueueSequence("items_a13_kabine_briefumschlag_nachricht", "usedBySequence01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A non-string eventdata makes the cast throw InvalidCastException, while null yields
        /// false; "items_a13_kabine_archaeologe_armeemesser" yields true.
        /// </summary>
        private bool transition_transition2_cond(object eventdata) {
            return ((string)(eventdata) == "items_a13_kabine_archaeologe_armeemesser");
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition2_cond":
                    return transition_transition2_cond;
                default:
                    return null;
            }
        }

    }
}
