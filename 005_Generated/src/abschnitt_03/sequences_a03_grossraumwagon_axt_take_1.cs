/*
 * Sends aufgenommen to the grossraumwagon axt item from seqaction_4, the same message that
 * axt_take_3 sends. The take_2 and take_4 sequences send aufgenommen_tisch and
 * aufgenommen_tender_tuer instead.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_axt_take_1 : LogicBase
    {
        private void seqaction_4_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "aufgenommen", null);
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
