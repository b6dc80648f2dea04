/*
 * Event handlers for the item "items_a16_kabine_baronin_reiseschrank_lederriemen", looked up by
 * name through GetActionDelegate. Entering the examine state sets examine mode, examineSequence01
 * and mouseOverText01. Entering the use state switches to use mode and mouseOverText02. The
 * transition sends "geheimversteck_gefunden" with no payload to "tasks_process".
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_baronin_reiseschrank_lederriemen : LogicBase {
        private void entry_examine_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_lederriemen", "examine");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_lederriemen", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_lederriemen", "mouseOverText01");
        }
        private void entry_use_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_baronin_reiseschrank_lederriemen", "use");
            // Overwrites the examine sequence that entry_examine_action set with "none", so in the
            // use state only useSequence01 is assigned.
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_lederriemen", "examine", "none");
            SetInteractionSequence("items_a16_kabine_baronin_reiseschrank_lederriemen", "use", "useSequence01");
            SetCurrentMouseOverText("items_a16_kabine_baronin_reiseschrank_lederriemen", "mouseOverText02");
        }
        private void transition_transition_action(object eventdata) {
            SendToAsset("tasks_process", "geheimversteck_gefunden", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_examine_action":
                    return entry_examine_action;
                case "entry_use_action":
                    return entry_use_action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            // Any other name, including null, falls through the switch and yields null.
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            // This item has no condition handlers, so every name returns null.
            return null;
        }
    }
}
