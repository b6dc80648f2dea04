/*
 * Sends kill to two notbremse assets in one action: the grossraumwagon one and
 * items_a03_salonwagen__notbremse. Both receive it whenever seqaction_4 runs.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_notbremse_ex_2 : LogicBase
    {
        private void seqaction_4_action(object eventdata) {
            // The grossraumwagon asset gets the message first. The notbremse_use_1 sequence sends
            // notbremse_gezogen to it instead.
            SendToAsset("items_a03_grossraumwagon_notbremse", "kill", null);
            SendToAsset("items_a03_salonwagen__notbremse", "kill", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_4_action":
                  return seqaction_4_action;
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
