/*
 * Handlers for the item "items_a16_kabine_baronin_schrank". Unexamined entry shows
 * examineSequence01 with mouseOverText01, and examined entry shows examineSequence02 with
 * mouseOverText02. The off and inactive states both set the mode to "none". One transition writes
 * the property "examined_tonband" as true. Two transitions are guarded by conditions that return
 * the boolean event payload.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_schrank : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_schrank", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_schrank", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_schrank", "mouseOverText01");
        }
        private void entry_examined_action(object eventdata) {
            // Sets the mode again as well as the sequence and text, so this state does not depend
            // on values left by entry_unexamined_action.
            SetInteractionMode("items_a16_kabine_baronin_schrank", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_schrank", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a16_kabine_baronin_schrank", "mouseOverText02");
        }
        /// <summary>
        /// entry_off_action and entry_inactive_action have identical bodies; both only set the mode
        /// to "none".
        /// </summary>
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_schrank", "none");
        }
        private void entry_inactive_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_schrank", "none");
        }
        private void transition_transition2_action(object eventdata) {
            // This is the only property write in this file; it targets this item's own
            // "examined_tonband".
            SetProperty("items_a16_kabine_baronin_schrank", "examined_tonband", true);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
            }
            return null;
        }
        /// <summary>
        /// Both conditions unbox the payload as bool. A null payload throws NullReferenceException
        /// and a non-bool payload throws InvalidCastException.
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
            // Names other than the two transition conditions yield null.
            return null;
        }
    }
}
