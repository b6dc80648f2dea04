/*
 * Provides two actions for the tender_lok_getrennt sequence. seqaction_12 sends kill to the
 * baronin handtuch item, and seqaction_11 returns to the salonwagen scene and sends it
 * junge_komm_raus.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_seq_a03_grossraumwagon_tender_lok_getrennt : LogicBase
    {
        private void seqaction_12_action(object eventdata) {
            SendToAsset("items_a03_kabine_baronin_handtuch", "kill", null);
        }
        
        private void seqaction_11_action(object eventdata) {
            // The scene switch is called before the message, in the same order as the erinnerung
            // scene's return transition.
            GoToScene("scenes_a03_salonwagen");
            SendToAsset("scenes_a03_salonwagen", "junge_komm_raus", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_12_action":
                  return seqaction_12_action;
                case "seqaction_11_action":
                  return seqaction_11_action;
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
