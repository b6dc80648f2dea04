/*
 * Reports notbremse_gezogen to the grossraumwagon notbremse item from seqaction_5, with null data
 * and no conditions. The notbremse_ex_2 sequence sends kill to the same item instead.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_notbremse_use_1 : LogicBase
    {
        private void seqaction_5_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_notbremse", "notbremse_gezogen", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_5_action":
                  return seqaction_5_action;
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
