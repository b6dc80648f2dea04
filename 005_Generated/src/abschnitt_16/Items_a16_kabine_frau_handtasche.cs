using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    /// <summary>
    /// Logic for the handbag. The examined state swaps only the sequence, so the first hover text
    /// remains.
    /// </summary>
    [System.Serializable]
    public class items_a16_kabine_frau_handtasche : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_handtasche", "examine");
            SetInteractionSequence("items_a16_kabine_frau_handtasche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_frau_handtasche", "mouseOverText01");
        }
        private void entry_examined_action(object eventdata) {
            SetInteractionSequence("items_a16_kabine_frau_handtasche", "examine", "examineSequence02");
        }
        private void entry_off_action(object eventdata) {
            // Disables clicks. Sequences already set are left in place.
            SetInteractionMode("items_a16_kabine_frau_handtasche", "none");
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
            return null;
        }
    }
}
