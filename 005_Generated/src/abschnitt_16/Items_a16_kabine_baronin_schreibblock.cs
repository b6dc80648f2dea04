/*
 * Handlers for the item "items_a16_kabine_baronin_schreibblock". Unexamined entry sets examine
 * mode, examineSequence01 and mouseOverText01, and off entry sets the mode to "none".
 * GetActionDelegate returns them by name, and no conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_schreibblock : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_schreibblock", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_schreibblock", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_schreibblock", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            // Changes only the mode; the sequence and mouse-over text set earlier are left
            // untouched.
            SetInteractionMode("items_a16_kabine_baronin_schreibblock", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            // Unlisted names, null included, return null.
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
