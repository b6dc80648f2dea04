/*
 * Handlers for the item "items_a16_kabine_baronin_stuhl". Unexamined entry puts it in use mode and
 * assigns both a use and an examine sequence. Off and inactive entry both set the mode to "none".
 * The transition action sends "reactivate" to "items_a16_kabine_baronin_badetuch". One condition
 * returns the boolean event payload.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_stuhl : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            // The mode is "use", yet the next two calls assign sequences for both "use" and
            // "examine", so each interaction kind has a sequence in this state.
            SetInteractionMode("items_a16_kabine_baronin_stuhl", "use");
            SetInteractionSequence("items_a16_kabine_baronin_stuhl", "use", "useSequence01");
            SetInteractionSequence("items_a16_kabine_baronin_stuhl", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_stuhl", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_stuhl", "none");
        }
        /// <summary>
        /// This has the same body as entry_off_action.
        /// </summary>
        private void entry_inactive_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_stuhl", "none");
        }
        private void transition_transition_action(object eventdata) {
            // This is the only call in this file that addresses another asset; it passes a null
            // payload.
            SendToAsset("items_a16_kabine_baronin_badetuch", "reactivate", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            return null;
        }
        /// <summary>
        /// The payload is unboxed as bool. A null payload throws NullReferenceException, and any
        /// other type throws InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (bool)eventdata;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
            }
            return null;
        }
    }
}
