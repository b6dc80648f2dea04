/*
 * Offers two conditions that compare GetPreviousTopic() against the literal none, and no actions.
 * The pair is complementary: for any returned string, including null, exactly one of them is true.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_pflegerin_top_a10_pflegerin_verabschieden_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic()=="none";
        }
        private bool seqaction_4_cond(object eventdata)
        {
            // A null previous topic makes this true, because comparing a string with null using !=
            // gives true in C#.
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
            case "seqaction_4_cond": return seqaction_4_cond;
            }
            return null;
        }
    }

}
