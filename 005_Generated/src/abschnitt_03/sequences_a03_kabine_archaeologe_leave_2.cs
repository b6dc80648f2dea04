/*
 * Leaves the kabine_archaeologe for the grossraumwagon scene in one action, telling the axt item
 * aufgenommen_kabine before GoToScene is called. The seq_ohi_betritt_die_kabine_mit_axt sequence
 * sends the paired abgelegt_kabine.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_kabine_archaeologe_leave_2 : LogicBase
    {
        private void seqaction_3_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_axt", "aufgenommen_kabine", null);
            GoToScene("scenes_a03_grossraumwagon");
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
