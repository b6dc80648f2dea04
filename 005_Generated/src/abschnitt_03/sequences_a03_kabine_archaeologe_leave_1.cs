/*
 * Switches to the grossraumwagon scene from seqaction_3 of the kabine_archaeologe leave sequence.
 * The leave_2 sequence does the same but first sends aufgenommen_kabine to the axt item.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_kabine_archaeologe_leave_1 : LogicBase
    {
        private void seqaction_3_action(object eventdata) {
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
