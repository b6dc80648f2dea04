/*
 * Sends abgelegt_tresen to the grossraumwagon axt item from seqaction_3. GetConditionDelegate
 * returns null for any name, so nothing here gates the message.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_axt_use_1_auf_tresen_ablegen : LogicBase
    {
        /// <summary>
        /// Other sequences send abgelegt_tisch, abgelegt_tender_tuer and abgelegt_kabine to the
        /// same item.
        /// </summary>
        private void seqaction_3_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "abgelegt_tresen", null);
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
