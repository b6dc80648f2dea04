/*
 * Two conditions test whether GetPreviousTopic() equals none. Since one is the negation of the
 * other, exactly one holds on any call. No actions are exposed.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_schriftstellerin_top_a10_schriftstellerin_verabschieden_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            // The == comparison on strings is ordinal and case-sensitive, so a returned None would
            // not count as none.
            return GetPreviousTopic()=="none";
        }
        private bool seqaction_5_cond(object eventdata)
        {
            return GetPreviousTopic()!="none";
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_0_cond": return seqaction_0_cond;
            case "seqaction_5_cond": return seqaction_5_cond;
            }
            return null;
        }
    }

}
