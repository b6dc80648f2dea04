/*
 * Sends abgelegt_kabine to the grossraumwagon axt item from seqaction_1. The item keeps its
 * grossraumwagon name even though the message reports a kabine state. The leave_2 sequence sends
 * the paired aufgenommen_kabine.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_kabine_archaeologe_seq_ohi_betritt_die_kabine_mit_axt : LogicBase
    {
        private void seqaction_1_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "abgelegt_kabine", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_1_action":
                  return seqaction_1_action;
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
