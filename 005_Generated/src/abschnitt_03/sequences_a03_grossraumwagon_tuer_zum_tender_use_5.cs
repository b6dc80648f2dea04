/*
 * Sends tmp_off to the baronin handtuch item from seqaction_4 without changing scene, which is its
 * only difference from use_4. No conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_tuer_zum_tender_use_5 : LogicBase
    {
        private void seqaction_4_action(object eventdata) {
            // The data is null, so the item gets no payload along with tmp_off.
            SendToAsset("items_a03_kabine_baronin_handtuch", "tmp_off", null);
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
