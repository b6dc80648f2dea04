/*
 * Handlers for the item "items_a16_kabine_frau_bett". Unexamined entry sets examine mode,
 * examineSequence01 and mouseOverText01. Examined entry swaps in examineSequence02, and off entry
 * sets mode "none". Two transitions are guarded by conditions that return the boolean event
 * payload.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_bett : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_bett", "examine");
            SetInteractionSequence("items_a16_kabine_frau_bett", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_frau_bett", "mouseOverText01");
        }
        private void entry_examined_action(object eventdata) {
            // Mode and mouse-over text are not set here; only the examine sequence changes.
            SetInteractionSequence("items_a16_kabine_frau_bett", "examine", "examineSequence02");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_bett", "none");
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
        /// <summary>
        /// Both conditions unbox the payload as bool. Null throws NullReferenceException, and a
        /// non-bool throws InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (bool)eventdata;
        }
        private bool transition_transition3_cond(object eventdata) {
            return (bool)eventdata;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
                case "transition_transition3_cond":
                    return transition_transition3_cond;
            }
            // Any name besides the two conditions gives null.
            return null;
        }
    }
}
