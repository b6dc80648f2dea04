/*
 * Supplies two complementary guards for the sequences_junge_top_gc_junge_wer_bist_du_tseq
 * sequence. Both branch on the previous topic. Step 0 is chosen after the geh_weg topic, and step
 * 2 after any other topic. No action names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class sequences_junge_top_gc_junge_wer_bist_du_tseq : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "seqaction_0_cond":
                    return new ConditionDelegate(seqaction_0_cond);
                case "seqaction_2_cond":
                    return new ConditionDelegate(seqaction_2_cond);
                default:
                    return null;
            }
        }

        /// <summary>
        /// For example, if GetPreviousTopic returns "topics_junge_top_gc_junge_geh_weg", this guard
        /// is true and seqaction_2_cond is false. For any other topic the results swap.
        /// </summary>
        private bool seqaction_0_cond(System.Object eventdata)
        {
            return (GetPreviousTopic() == "topics_junge_top_gc_junge_geh_weg");
        }

        /// <summary>
        /// This is the exact negation of seqaction_0_cond. As long as the previous topic is the
        /// same on both calls, exactly one of the two guards holds.
        /// </summary>
        private bool seqaction_2_cond(System.Object eventdata)
        {
            return (GetPreviousTopic() != "topics_junge_top_gc_junge_geh_weg");
        }

    }
}
