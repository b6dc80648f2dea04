/*
 * The handtuch_take_1 sequence notifies the tuer_zum_tender item rather than the handtuch item
 * itself: seqaction_5 sends it the message handtuch with null data. The handtuch property of
 * characters_ohi is set separately, by a transition of that class.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_kabine_baronin_handtuch_take_1 : LogicBase
    {
        private void seqaction_5_action(object eventdata) {
            SendToAsset("items_a03_grossraumwagon_tuer_zum_tender", "handtuch", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_5_action":
                  return seqaction_5_action;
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
