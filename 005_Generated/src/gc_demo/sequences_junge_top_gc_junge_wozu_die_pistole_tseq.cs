/*
 * Supplies three guards for the sequences_junge_top_gc_junge_wozu_die_pistole_tseq sequence. Each
 * picks a step by the previous topic: step 0 after geh_weg, step 2 after wer_bist_du, and step 4
 * for anything else. No action names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class sequences_junge_top_gc_junge_wozu_die_pistole_tseq : LogicBase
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
                case "seqaction_4_cond":
                    return new ConditionDelegate(seqaction_4_cond);
                default:
                    return null;
            }
        }

        /// <summary>
        /// This guard and seqaction_2_cond test different topic names, so at most one of them
        /// holds.
        /// </summary>
        private bool seqaction_0_cond(System.Object eventdata)
        {
            return (GetPreviousTopic() == "topics_junge_top_gc_junge_geh_weg");
        }

        private bool seqaction_2_cond(System.Object eventdata)
        {
            return (GetPreviousTopic() == "topics_junge_top_gc_junge_wer_bist_du");
        }

        /// <summary>
        /// This is true only when both other guards are false, so for a fixed previous topic
        /// exactly one of the three holds. For example, after
        /// "topics_junge_top_gc_junge_wozu_die_pistole", guards 0 and 2 are false and this one is
        /// true. GetPreviousTopic is called twice here.
        /// </summary>
        private bool seqaction_4_cond(System.Object eventdata)
        {
            return (GetPreviousTopic() != "topics_junge_top_gc_junge_geh_weg" && GetPreviousTopic() != "topics_junge_top_gc_junge_wer_bist_du");
        }

    }
}
