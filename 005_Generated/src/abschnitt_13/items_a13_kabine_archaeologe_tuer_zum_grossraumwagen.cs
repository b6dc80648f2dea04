/*
 * Supplies by-name handlers for the door item
 * "items_a13_kabine_archaeologe_tuer_zum_grossraumwagen". Two actions set up examining, one
 * registers an item that can be used on the door, and one sets the mode to "none". A caller gets
 * each handler from GetActionDelegate with the exact method name; there are no conditions, so
 * every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13 {
    [Serializable]
    public class items_a13_kabine_archaeologe_tuer_zum_grossraumwagen : LogicBase {
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "none");
        }

        /// <summary>
        /// Registers usedByItem01, gives it usedBySequence01_01, and sets mouseOverText03 as the
        /// text conditioned on that item; the last argument is passed as null.
        /// </summary>
        private void entry_interaction_action(object eventdata) {
            AddItemToInteractionList("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "usedByItem01");
            SetUsedByInteractionSequence("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "mouseOverText03", "usedByItem01", null);
        }

        /// <summary>
        /// Changes the examine sequence and the mouse-over text but does not set the interaction
        /// mode itself.
        /// </summary>
        private void entry_examined_action(object eventdata) {
            SetInteractionSequence("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "mouseOverText02");
        }

        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "examine");
            SetInteractionSequence("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_kabine_archaeologe_tuer_zum_grossraumwagen", "mouseOverText01");
        }

        /// <summary>
        /// The switch compares strings exactly and case-sensitively, so any name not listed, even
        /// one differing only in case, falls to default and yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_off_action":
                    return entry_off_action;
                case "entry_interaction_action":
                    return entry_interaction_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_unexamined_action":
                    return entry_unexamined_action;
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
