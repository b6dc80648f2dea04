/*
 * Sends aufgenommen_tender_tuer to the grossraumwagon axt item from seqaction_3. It is the
 * counterpart string to abgelegt_tender_tuer, which axt_use_4_neben_der_tuer_anlehnen sends.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_axt_take_4 : LogicBase
    {
        /// <summary>
        /// No condition guards the message, since GetConditionDelegate returns null for every name.
        /// </summary>
        private void seqaction_3_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "aufgenommen_tender_tuer", null);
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
