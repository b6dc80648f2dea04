/*
 * Handlers for the item "items_a16_kabine_baronin_reiseschrank_schublade1". Entering the
 * unexamined state makes it examinable with examineSequence01 and mouseOverText01, and entering
 * the off state sets its interaction mode to "none". GetActionDelegate hands out these two
 * handlers by name and null for any other name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_reiseschrank_schublade1 : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_schublade1", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_schublade1", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_schublade1", "mouseOverText01");
        }
        /// <summary>
        /// Only the mode changes here; the sequence and mouse-over text from unexamined entry are
        /// not reset.
        /// </summary>
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_schublade1", "none");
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
            // No conditions exist for this item, so every lookup yields null.
            return null;
        }
    }
}
