/*
 * Sends nass to the baronin handtuch item from seqaction_9 of the waschbecken_used_mit_handtuch_1
 * sequence. Elsewhere the same item also receives tmp_off and kill. There are no conditions here.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_kabine_archaeologe_waschbecken_used_mit_handtuch_1 : LogicBase
    {
        private void seqaction_9_action(object eventdata) {
            SendToAsset("items_a03_kabine_baronin_handtuch", "nass", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_9_action":
                  return seqaction_9_action;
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
