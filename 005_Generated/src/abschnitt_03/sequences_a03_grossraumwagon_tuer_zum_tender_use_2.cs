/*
 * Gates the use_2 sequence of tuer_zum_tender on the axt property of characters_ohi, which that
 * class sets to true and false in its transitions. There are no actions, so GetActionDelegate
 * returns null for any name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_03 {
    [System.Serializable]
    public class sequences_a03_grossraumwagon_tuer_zum_tender_use_2 : LogicBase
    {
        private bool preseq_1_cond(object eventdata) {
            return GetProperty<bool>("characters_ohi", "axt");
        }
                public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "preseq_1_cond":
                  return preseq_1_cond;
                default:
                  return null;
            }
        }
    }
}
