/*
 * Provides one condition and one action by name. The condition counts the active topics of
 * characters_ermittler in group "default". The action starts seq02 of
 * topics_ermittler_top_a07_ermittler_schlafmittel_antwort3.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_schlafmittel_antwort3_tseq : LogicBase
    {
        private void seqaction_16_action(object eventdata)
        {
            // The sequence is started with PlaySequence rather than queued with EnqueueSequence.
            this.PlaySequence("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "seq02");
        }

        private bool seqaction_15_cond(object eventdata)
        {
            // This is an integer comparison. A count of 0 makes it false, and any count from 1 up
            // makes it true.
            return this.GetActiveGroupTopicCount("characters_ermittler", "default") >= 1;
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_16_action":
                    return this.seqaction_16_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_15_cond":
                    return this.seqaction_15_cond;
            }

            return null;
        }
    }
}
