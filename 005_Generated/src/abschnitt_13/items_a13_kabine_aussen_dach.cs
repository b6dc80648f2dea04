/*
 * Supplies handlers for "items_a13_kabine_aussen_dach": actions that set up examining and a
 * used-by item, and two conditions that test whether the event data is the id
 * "items_a13_kabine_archaeologe_handtuch". Action and condition handlers are looked up separately
 * by name through the two Get...Delegate methods, and unknown names give null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_aussen_dach : LogicBase {
        /// <summary>
        /// Besides the examine setup, registers usedByItem01 with usedBySequence01_01 and the
        /// item-conditioned text usedByMo01_01, so this one method prepares both examining and
        /// use-by.
        /// </summary>
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_aussen_dach", "examine");
            SetInteractionSequence("items_a13_kabine_aussen_dach", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_kabine_aussen_dach", "mouseOverText01");
            AddItemToInteractionList("items_a13_kabine_aussen_dach", "usedByItem01");
            SetUsedByInteractionSequence("items_a13_kabine_aussen_dach", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a13_kabine_aussen_dach", "usedByMo01_01", "usedByItem01", null);
        }

        private void entry_examined_action(object eventdata) {
            SetInteractionSequence("items_a13_kabine_aussen_dach", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a13_kabine_aussen_dach", "mouseOverText02");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_aussen_dach", "none");
        }

        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The cast accepts a string or null: null compares unequal and gives false, and any other
        /// type throws InvalidCastException. For example, "items_a13_kabine_archaeologe_handtuch"
        /// gives true.
        /// </summary>
        private bool transition_transition1_cond(object eventdata) {
            return ((string)(eventdata) == "items_a13_kabine_archaeologe_handtuch");
        }

        /// <summary>
        /// Same test as transition_transition1_cond, so both conditions accept exactly the same id.
        /// </summary>
        private bool transition_transition2_cond(object eventdata) {
            return ((string)(eventdata) == "items_a13_kabine_archaeologe_handtuch");
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition1_cond":
                    return transition_transition1_cond;
                case "transition_transition2_cond":
                    return transition_transition2_cond;
                default:
                    return null;
            }
        }

    }
}
