/*
 * Supplies two complementary conditions on the blutprobe flag of characters_ohi, which LogicBase
 * looks up by name.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_blutfleck_tseq : LogicBase
    {
        /// <summary>
        /// True while blutprobe is false. seqaction_2_cond tests the same flag directly, so exactly
        /// one of the two holds.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return !this.GetProperty<bool>("characters_ohi", "blutprobe");
        }

        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetProperty<bool>("characters_ohi", "blutprobe");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // There are no actions here, so any action name returns null.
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
