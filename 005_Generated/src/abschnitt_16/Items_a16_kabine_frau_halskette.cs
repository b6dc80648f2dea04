/*
 * Handlers for the inventory item "items_a16_kabine_frau_halskette". Inventory entry sets use mode
 * and mouseOverText01. The mit_penny state sets examineSequence01 and registers a cross-referenced
 * "usedByItem01" entry, which its exit removes. The ohne_penny state uses examineSequence02
 * instead. The item is added to the inventory when the inactive state is left, and removed on off
 * entry. Transitions call UseItem or set the "penny" property to false.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_halskette : LogicBase {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_halskette", "use");
            SetCurrentMouseOverText("items_a16_kabine_frau_halskette", "mouseOverText01");
        }
        private void entry_mit_penny_action(object eventdata) {
            SetInteractionSequence("items_a16_kabine_frau_halskette", "examine", "examineSequence01");
            // These three calls share the key "usedByItem01": the first adds the entry, and the
            // next two set its sequence and mouse-over text. The text call takes the text key
            // before the item key, unlike the sequence call.
            AddItemToInteractionListCrossreferenced("items_a16_kabine_frau_halskette", "usedByItem01");
            SetUsedByInteractionSequenceCrossreferenced("items_a16_kabine_frau_halskette", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextCrossreferenced("items_a16_kabine_frau_halskette", "usedByMo01_01", "usedByItem01");
        }
        private void exit_mit_penny_action(object eventdata) {
            // Undoes the list addition made on mit_penny entry, so leaving that state drops the
            // entry again.
            RemoveItemFromInteractionList("items_a16_kabine_frau_halskette", "usedByItem01");
        }
        private void entry_ohne_penny_action(object eventdata) {
            SetInteractionSequence("items_a16_kabine_frau_halskette", "examine", "examineSequence02");
        }
        private void exit_inactive_action(object eventdata) {
            // The item joins the inventory when the inactive state is left, not on entering any
            // state.
            AddItemToInventory("items_a16_kabine_frau_halskette");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_halskette", "none");
            // Removes the item from the inventory as well as disabling interaction; this is the
            // counterpart of exit_inactive_action.
            RemoveItemFromInventory("items_a16_kabine_frau_halskette");
        }
        private void transition_transition3_action(object eventdata) {
            UseItem("items_a16_kabine_frau_halskette");
        }
        private void transition_transition_action(object eventdata) {
            // Sets this item's own "penny" property to false; nothing in this file sets it back to
            // true.
            SetProperty("items_a16_kabine_frau_halskette", "penny", false);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_mit_penny_action":
                    return entry_mit_penny_action;
                case "exit_mit_penny_action":
                    return exit_mit_penny_action;
                case "entry_ohne_penny_action":
                    return entry_ohne_penny_action;
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            // Unlisted names return null.
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
