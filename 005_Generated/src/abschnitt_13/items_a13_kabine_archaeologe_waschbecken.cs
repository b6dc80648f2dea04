/*
 * Supplies two by-name handlers for "items_a13_kabine_archaeologe_waschbecken". One sets the
 * examine mode, sequence and mouse-over text, and the other sets the mode to "none"; there are no
 * conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_archaeologe_waschbecken : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_waschbecken", "examine");
            SetInteractionSequence("items_a13_kabine_archaeologe_waschbecken", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_kabine_archaeologe_waschbecken", "mouseOverText01");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_waschbecken", "none");
        }

        /// <summary>
        /// No examined handler exists here, so a request for "entry_examined_action" falls to
        /// default and returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                default:
                    return null;
            }
        }

    }
}
