/*
 * Sends abgelegt_tisch to the grossraumwagon axt item from seqaction_3. It is the counterpart
 * string to aufgenommen_tisch from axt_take_2, and there are no conditions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_axt_use_2_auf_tisch_ablegen : LogicBase
    {
        /// <summary>
        /// The data is null, so the message name alone carries the state.
        /// </summary>
        private void seqaction_3_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "abgelegt_tisch", null);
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
