/*
 * Handlers for the item "items_a16_kabine_frau_badezimmer". Unexamined entry makes it examinable,
 * and examined entry swaps in examineSequence02. The besetzt state switches to talk mode. The talk
 * transition picks a sequence depending on whether "characters_araber" still has active "default"
 * topics, and a condition returns the boolean event payload.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_badezimmer : LogicBase {
        /// <summary>
        /// Sets neither the mode nor the mouse-over text; only the examine sequence is replaced.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            SetInteractionSequence("items_a16_kabine_frau_badezimmer", "examine", "examineSequence02");
        }
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_badezimmer", "examine");
            SetInteractionSequence("items_a16_kabine_frau_badezimmer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_frau_badezimmer", "mouseOverText01");
        }
        private void entry_besetzt_action(object eventdata) {
            // The talk sequence is set to "none" below, and the talk sequences are played directly
            // by transition_transition3_action.
            SetInteractionMode("items_a16_kabine_frau_badezimmer", "talk");
            SetInteractionSequence("items_a16_kabine_frau_badezimmer", "examine", "examineSequence03");
            SetInteractionSequence("items_a16_kabine_frau_badezimmer", "talk", "none");
            SetCurrentMouseOverText("items_a16_kabine_frau_badezimmer", "mouseOverText02");
        }
        private void transition_transition3_action(object eventdata) {
            // Example: a count of 2 plays talkSequence01 and then sends "dialog" with a null
            // payload to that character. A count of 0 plays talkSequence02 and sends nothing.
            if (GetActiveGroupTopicCount("characters_araber", "default") > 0) {
                PlaySequence("items_a16_kabine_frau_badezimmer", "talkSequence01");
                SendToAsset("characters_araber", "dialog", null);
            } else {
                PlaySequence("items_a16_kabine_frau_badezimmer", "talkSequence02");
            }
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_besetzt_action":
                    return entry_besetzt_action;
                case "transition_transition3_action":
                    return transition_transition3_action;
            }
            return null;
        }
        /// <summary>
        /// Unboxes the payload as bool. A null payload throws NullReferenceException, and another
        /// type throws InvalidCastException.
        /// </summary>
        private bool transition_transition2_cond(object eventdata) {
            return (bool)eventdata;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition2_cond":
                    return transition_transition2_cond;
            }
            return null;
        }
    }
}
