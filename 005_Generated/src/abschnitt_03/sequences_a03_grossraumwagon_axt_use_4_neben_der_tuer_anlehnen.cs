/*
 * Sends abgelegt_tender_tuer to the grossraumwagon axt item from seqaction_3. It pairs by name
 * with aufgenommen_tender_tuer from axt_take_4.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_axt_use_4_neben_der_tuer_anlehnen : LogicBase
    {
        /// <summary>
        /// The used_mit_axt sequence sends kill to the axt item, whereas this action sends only a
        /// state string.
        /// </summary>
        private void seqaction_3_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "abgelegt_tender_tuer", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_3_action":
                  return seqaction_3_action;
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
