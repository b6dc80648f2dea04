/*
 * Exposes one action and two conditions by name. The conditions branch on whether
 * topics_kapitaen_top_a07_kapitaen_champagner_glas has been spoken. The action sends "kill" to the
 * schlafmittel_antwort3 topic, then plays seq02 of the schlafmittel topic.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_schlafmittel_tseq : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            // As written, the antwort3 topic gets "kill" before seq02 is started.
            this.SendToAsset("topics_ermittler_top_a07_ermittler_schlafmittel_antwort3", "kill", null);
            this.PlaySequence("topics_ermittler_top_a07_ermittler_schlafmittel", "seq02");
        }

        private bool seqaction_0_cond(object eventdata)
        {
            // A SpokenCount of 0 selects this condition, while 1 or more selects seqaction_5_cond.
            return this.GetProperty<float>("topics_kapitaen_top_a07_kapitaen_champagner_glas", "SpokenCount") == 0f;
        }

        private bool seqaction_5_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_kapitaen_top_a07_kapitaen_champagner_glas", "SpokenCount") >= 1f;
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_9_action":
                    return this.seqaction_9_action;
            }

            // Unknown action names return null.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return this.seqaction_0_cond;

                case "seqaction_5_cond":
                    return this.seqaction_5_cond;
            }

            return null;
        }
    }
}
