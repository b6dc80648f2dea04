/*
 * Handlers for the item "items_a16_kabine_baronin_tuer". Examine entry sets examine mode,
 * examineSequence01 and mouseOverText01. Leave entry switches to leave mode with leaveSequence01
 * and mouseOverText02. Off entry sets the mode to "none". No conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_tuer : LogicBase {
        private void entry_examine_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_tuer", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_tuer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_tuer", "mouseOverText01");
        }
        private void entry_leave_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_tuer", "leave");
            // Overwrites the examine sequence set by entry_examine_action with "none", leaving
            // leaveSequence01 as the only assigned sequence in this state.
            SetInteractionSequence("items_a16_kabine_baronin_tuer", "examine", "none");
            SetInteractionSequence("items_a16_kabine_baronin_tuer", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_tuer", "mouseOverText02");
        }
        private void entry_off_action(object eventdata) {
            // Only the mode changes; the leave sequence and text stay assigned.
            SetInteractionMode("items_a16_kabine_baronin_tuer", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_examine_action":
                    return entry_examine_action;
                case "entry_leave_action":
                    return entry_leave_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            // There are no conditions, so null is returned for every name.
            return null;
        }
    }
}
