/*
 * Maps six transitions of the scenes_a03_salonwagen scene to engine calls. Two forward enter and
 * leave messages to the scene's own asset, and four each play one of seq01 to seq04. Other
 * sequences steer this scene by sending its asset junge_warte, junge_komm_raus and
 * erinnerung_done, which this class does not handle. Lookup is by exact delegate name, and there
 * are no conditions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class scenes_a03_salonwagen : LogicBase
    {
        private void transition_undefined2_action(object eventdata) {
            // Passes the incoming eventdata through. The erinnerung and tender scenes send null
            // with their enter and leave messages instead.
            SendToAsset("scenes_a03_salonwagen", "enter", eventdata);
        }
        
        private void transition_undefined3_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen", "leave", eventdata);
        }
        
        private void transition_undefined4_action(object eventdata) {
            // Uses PlaySequence, whereas the other two scenes queue their sequences with
            // EnqueueSequence.
            PlaySequence("scenes_a03_salonwagen", "seq01");
        }
        
        private void transition_undefined5_action(object eventdata) {
            PlaySequence("scenes_a03_salonwagen", "seq02");
        }
        
        private void transition_undefined6_action(object eventdata) {
            PlaySequence("scenes_a03_salonwagen", "seq03");
        }
        
        private void transition_undefined7_action(object eventdata) {
            PlaySequence("scenes_a03_salonwagen", "seq04");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "transition_undefined2_action":
                  return transition_undefined2_action;
                case "transition_undefined3_action":
                  return transition_undefined3_action;
                case "transition_undefined4_action":
                  return transition_undefined4_action;
                case "transition_undefined5_action":
                  return transition_undefined5_action;
                case "transition_undefined6_action":
                  return transition_undefined6_action;
                case "transition_undefined7_action":
                  return transition_undefined7_action;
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
