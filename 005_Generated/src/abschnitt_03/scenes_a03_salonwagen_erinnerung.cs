/*
 * Drives the scenes_a03_salonwagen_erinnerung scene. It sends enter and leave messages to its own
 * asset with null data, queues one sequence, and has a transition that returns to
 * scenes_a03_salonwagen. Delegates are found by exact name, and there are no conditions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class scenes_a03_salonwagen_erinnerung : LogicBase
    {
        private void transition_transition4_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen_erinnerung", "enter", null);
        }
        
        private void transition_transition5_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen_erinnerung", "leave", null);
        }
        
        private void transition_transition_action(object eventdata) {
            EnqueueSequence("scenes_a03_salonwagen_erinnerung", "seq01");
        }
        
        private void transition_transition3_action(object eventdata) {
            // The scene is switched first, and then erinnerung_done is sent to the salonwagen
            // asset. The geschichte_des_jungen sequence sends the same message, so the salonwagen
            // asset can receive it by either route.
            GoToScene("scenes_a03_salonwagen");
            SendToAsset("scenes_a03_salonwagen", "erinnerung_done", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "transition_transition4_action":
                  return transition_transition4_action;
                case "transition_transition5_action":
                  return transition_transition5_action;
                case "transition_transition_action":
                  return transition_transition_action;
                case "transition_transition3_action":
                  return transition_transition3_action;
                default:
                  return null;
            }
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
