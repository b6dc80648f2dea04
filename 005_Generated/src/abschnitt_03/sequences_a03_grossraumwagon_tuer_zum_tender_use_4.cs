/*
 * In one action, switches play to the tender scene and then sends tmp_off to the baronin handtuch
 * item. The use_5 sequence sends the same tmp_off without the scene change.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_tuer_zum_tender_use_4 : LogicBase
    {
        private void seqaction_6_action(object eventdata) {
            GoToScene("scenes_a03_tender");
            // The handtuch item receives tmp_off here and in use_5, while tender_lok_getrennt
            // sends it kill.
            SendToAsset("items_a03_kabine_baronin_handtuch", "tmp_off", null);
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            { 
                case "seqaction_6_action":
                  return seqaction_6_action;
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
