/*
 * Offers two mutually exclusive conditions, found by name, that test whether the previous topic
 * was topics_butler_top_a07_butler_irgendwelche_beobachtungen.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_butler_top_a07_butler_irgendwelche_beobachtungen_schuss_tseq : LogicBase
    {
        /// <summary>
        /// True only when the previous topic equals that exact string. seqaction_2_cond is its
        /// negation, so exactly one of the pair holds.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return this.GetPreviousTopic() == "topics_butler_top_a07_butler_irgendwelche_beobachtungen";
        }

        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetPreviousTopic() != "topics_butler_top_a07_butler_irgendwelche_beobachtungen";
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // No actions are defined, so every action name yields null.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return this.seqaction_0_cond;

                case "seqaction_2_cond":
                    return this.seqaction_2_cond;
            }

            return null;
        }
    }
}
