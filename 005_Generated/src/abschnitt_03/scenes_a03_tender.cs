/*
 * Handles the scenes_a03_tender scene in the same pattern as the erinnerung scene. Enter and leave
 * messages go to the scene's own asset with null as data, and two transitions each queue one
 * sequence, seq01 or seq02. The tuer_zum_tender_use_4 sequence calls GoToScene for this scene.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class scenes_a03_tender : LogicBase
    {
        private void transition_transition5_action(object eventdata) {
            SendToAsset("scenes_a03_tender", "enter", null);
        }
        
        private void transition_transition6_action(object eventdata) {
            SendToAsset("scenes_a03_tender", "leave", null);
        }
        
        private void transition_transition_action(object eventdata) {
            EnqueueSequence("scenes_a03_tender", "seq01");
        }
        
        private void transition_transition4_action(object eventdata) {
            // EnqueueSequence rather than PlaySequence is used for both sequences here, as in the
            // erinnerung scene.
            EnqueueSequence("scenes_a03_tender", "seq02");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "transition_transition5_action":
                  return transition_transition5_action;
                case "transition_transition6_action":
                  return transition_transition6_action;
                case "transition_transition_action":
                  return transition_transition_action;
                case "transition_transition4_action":
                  return transition_transition4_action;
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
