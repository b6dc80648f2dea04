/*
 * Supplies two complementary conditions, looked up by name, that branch on which topic was spoken
 * just before this one.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_archaeologe_top_a07_archaeologe_verabschieden_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            // Compares against the literal "none". Because seqaction_3_cond uses != on the same
            // value, exactly one of the pair is true for any result.
            return this.GetPreviousTopic() == "none";
        }

        private bool seqaction_3_cond(object eventdata)
        {
            return this.GetPreviousTopic() != "none";
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // This sequence has no actions, so every action name returns null.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return this.seqaction_0_cond;

                case "seqaction_3_cond":
                    return this.seqaction_3_cond;
            }

            return null;
        }
    }
}
