/*
 * Keeps two boolean properties on characters_ohi, axt and handtuch, which its transitions switch.
 * Two transitions set axt to true and one sets it back to false, while handtuch is only ever set
 * to true here. The tuer_zum_tender sequences read axt through GetProperty<bool>.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class characters_ohi : LogicBase
    {
        private void transition_transition_action(object eventdata) {
            SetProperty("characters_ohi", "axt", true);
        }
        
        private void transition_transition1_action(object eventdata) {
            // This is the only transition that clears axt. Without it, the preseq_1_cond checks in
            // the tuer_zum_tender sequences would stay true once axt was set.
            SetProperty("characters_ohi", "axt", false);
        }
        
        private void transition_transition2_action(object eventdata) {
            SetProperty("characters_ohi", "axt", true);
        }
        
        private void transition_transition4_action(object eventdata) {
            SetProperty("characters_ohi", "handtuch", true);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "transition_transition_action":
                  return transition_transition_action;
                case "transition_transition1_action":
                  return transition_transition1_action;
                case "transition_transition2_action":
                  return transition_transition2_action;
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
