/*
 * Handlers for the item "items_a16_kabine_baronin_reiseschrank_tuer". Unexamined entry makes it
 * examinable, and off entry sets mode "none". One transition condition simply passes the boolean
 * event payload through as its result. Both lookup methods return null for names they do not list.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_reiseschrank_tuer : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_tuer", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_tuer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_tuer", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_tuer", "none");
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
        /// <summary>
        /// The payload must be a boxed bool: unboxing a null payload throws NullReferenceException,
        /// and any other type throws InvalidCastException.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return (bool)eventdata;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch (delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
            }
            // Only "transition_transition1_cond" is known; other names get null.
            return null;
        }
    }
}
