/*
 * Ends the used_mit_axt sequence with one action that notifies three assets in order. The door
 * item gets tuer_offen, characters_ohi gets axt_abgelegt, and the grossraumwagon axt item gets
 * kill.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_tuer_zum_tender_used_mit_axt : LogicBase
    {
        private void seqaction_10_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_tuer_zum_tender", "tuer_offen", null);
            SendToAsset("characters_ohi", "axt_abgelegt", null);
            // kill goes to the axt item last, after the other two assets have been told.
            SendToAsset("items_a03_grossraumwagon_axt", "kill", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_10_action":
                  return seqaction_10_action;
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
