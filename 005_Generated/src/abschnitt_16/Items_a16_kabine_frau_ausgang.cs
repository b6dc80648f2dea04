/*
 * Handlers for the exit item "items_a16_kabine_frau_ausgang". Door entry sets leave mode,
 * leaveSequence01 and mouseOverText01. The transition action loads "scenes_a16_treppensaal"
 * through GoToScene. No conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {

    [System.Serializable]
    public class items_a16_kabine_frau_ausgang : LogicBase {
        private void entry_door_action(object eventdata) {
            SetInteractionMode("items_a16_kabine_frau_ausgang", "leave");
            SetInteractionSequence("items_a16_kabine_frau_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a16_kabine_frau_ausgang", "mouseOverText01");
        }
        private void transition_transition_action(object eventdata) {
            // The payload is ignored; the transition's only effect is this scene change.
            GoToScene("scenes_a16_treppensaal");
        }
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName) {
                case "entry_door_action":
                    return entry_door_action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            // Unknown names yield null.
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
