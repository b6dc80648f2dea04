/*
 * Handlers for the item "items_a16_kabine_baronin_reiseschrank_schublade2". Unexamined entry sets
 * examine mode, examineSequence01 and mouseOverText01, and off entry sets the mode to "none".
 * Handlers are returned by name from GetActionDelegate, with null for unknown names.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_reiseschrank_schublade2 : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_schublade2", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_schublade2", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_schublade2", "mouseOverText01");
        }
        /// <summary>
        /// Switches interaction off by mode alone and leaves the earlier sequence and text
        /// assignments as they were.
        /// </summary>
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_schublade2", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            // There are no condition handlers, so null comes back for any name.
            return null;
        }
    }
}
