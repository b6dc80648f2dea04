/*
 * Supplies by-name handlers for the item "items_a13_kabine_archaeologe_spiegel": three actions
 * that set its interaction mode, examine sequence and mouse-over text, and no conditions. A caller
 * gets a handler from GetActionDelegate by passing the method name as a string. Renaming a method
 * without changing its case string makes that lookup return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_archaeologe_spiegel : LogicBase {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_spiegel", "examine");
            SetInteractionSequence("items_a13_kabine_archaeologe_spiegel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_kabine_archaeologe_spiegel", "mouseOverText01");
        }

        /// <summary>
        /// Only swaps the examine sequence to examineSequence02; this method does not touch the
        /// mode or the mouse-over text.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            SetInteractionSequence("items_a13_kabine_archaeologe_spiegel", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_spiegel", "none");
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

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                default:
                    return null;
            }
        }

    }
}
