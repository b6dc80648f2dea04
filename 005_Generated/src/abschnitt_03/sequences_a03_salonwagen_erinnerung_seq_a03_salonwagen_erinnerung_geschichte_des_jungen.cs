/*
 * Sends erinnerung_done to the salonwagen scene from seqaction_52. The erinnerung scene's
 * transition3 sends the same message after returning there, but this action only sends it and does
 * not change scene.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_salonwagen_erinnerung_seq_a03_salonwagen_erinnerung_geschichte_des_jungen : LogicBase
    {
        private void seqaction_52_action(object eventdata) {
            SendToAsset("scenes_a03_salonwagen", "erinnerung_done", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_52_action":
                  return seqaction_52_action;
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
