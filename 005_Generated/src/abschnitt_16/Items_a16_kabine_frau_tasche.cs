/*
 * Handlers for the item "items_a16_kabine_frau_tasche". Unexamined entry sets examine mode,
 * examineSequence01 and mouseOverText01. Examined entry swaps in examineSequence02 and
 * mouseOverText02, and off entry sets the mode to "none". No conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_tasche : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_tasche", "examine");
            SetInteractionSequence("items_a16_kabine_frau_tasche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_frau_tasche", "mouseOverText01");
        }
        private void entry_examined_action(object eventdata) {
            // Unlike unexamined entry, this changes the sequence and text but relies on the mode
            // already set.
            SetInteractionSequence("items_a16_kabine_frau_tasche", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a16_kabine_frau_tasche", "mouseOverText02");
        }
        private void entry_off_action(object eventdata) {
            // Only the mode is changed, so the examined sequence and text remain assigned.
            SetInteractionMode("items_a16_kabine_frau_tasche", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            // Every condition lookup yields null here.
            return null;
        }
    }
}
