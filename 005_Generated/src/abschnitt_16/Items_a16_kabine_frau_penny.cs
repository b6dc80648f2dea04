/*
 * Handlers for the inventory item "items_a16_kabine_frau_penny". Inventory entry sets use mode,
 * text and examine sequence, and registers a cross-referenced "usedByItem01" entry with its own
 * sequence and text. Off entry disables interaction and removes the item from the inventory. Four
 * transition actions use the item, remove it, re-add it, or send a "used_by" event to another
 * asset.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_penny : LogicBase {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_penny", "use");
            SetCurrentMouseOverText("items_a16_kabine_frau_penny", "mouseOverText01");
            SetInteractionSequence("items_a16_kabine_frau_penny", "examine", "examineSequence01");
            // The three cross-referenced calls share the key "usedByItem01": the first adds the
            // entry and the next two configure it.
            AddItemToInteractionListCrossreferenced("items_a16_kabine_frau_penny", "usedByItem01");
            SetUsedByInteractionSequenceCrossreferenced("items_a16_kabine_frau_penny", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextCrossreferenced("items_a16_kabine_frau_penny", "usedByMo01_01", "usedByItem01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_penny", "none");
            RemoveItemFromInventory("items_a16_kabine_frau_penny");
        }
        private void transition_transition_action(object eventdata) {
            UseItem("items_a16_kabine_frau_penny");
        }
        private void transition_transition1_action(object eventdata) {
            // This is the same inventory removal as on off entry, but here the mode is left
            // unchanged.
            RemoveItemFromInventory("items_a16_kabine_frau_penny");
        }
        private void transition_transition2_action(object eventdata) {
            // The payload names the target asset and must be a string or null; any other type
            // throws InvalidCastException. The event carries this item's name.
            SendToAsset((string)eventdata, "used_by", "items_a16_kabine_frau_penny");
        }
        private void transition_transition3_action(object eventdata) {
            // Re-adds the item after transition_transition1_action or off entry removed it.
            AddItemToInventory("items_a16_kabine_frau_penny");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition1_action":
                    return transition_transition1_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
