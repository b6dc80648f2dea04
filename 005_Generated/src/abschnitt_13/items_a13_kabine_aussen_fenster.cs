/*
 * Supplies two by-name handlers for "items_a13_kabine_aussen_fenster". One puts it in "use" mode
 * with use and examine sequences and a mouse-over text, and the other sets the mode to "none";
 * there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_aussen_fenster : LogicBase {
        /// <summary>
        /// The mode is "use", yet an examine sequence is also assigned, so this one method fills
        /// both the use and the examine slot.
        /// </summary>
        private void entry_use1_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_aussen_fenster", "use");
            SetInteractionSequence("items_a13_kabine_aussen_fenster", "use", "useSequence01");
            SetInteractionSequence("items_a13_kabine_aussen_fenster", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_kabine_aussen_fenster", "mouseOverText01");
        }

        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_aussen_fenster", "none");
        }

        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_use1_action":
                    return entry_use1_action;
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
