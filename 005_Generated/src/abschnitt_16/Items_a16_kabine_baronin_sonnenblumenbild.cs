/*
 * Handlers for the item "items_a16_kabine_baronin_sonnenblumenbild". Entering the unexamined state
 * makes it examinable with examineSequence01 and mouseOverText01, and entering the off state sets
 * the mode to "none". No transition actions or conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_sonnenblumenbild : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_sonnenblumenbild", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_sonnenblumenbild", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_sonnenblumenbild", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            // Only the mode is set to "none"; other interaction settings are not cleared.
            SetInteractionMode("items_a16_kabine_baronin_sonnenblumenbild", "none");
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
            // Without conditions, every name maps to null.
            return null;
        }
    }
}
