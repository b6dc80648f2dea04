/*
 * Exposes three conditions by name, and each one reads boolean properties of characters_ohi.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_ex_3 : LogicBase
    {
        /// <summary>
        /// Holds when frachtraum is set and projektile is not. Once projektile is true, this
        /// condition fails and seqaction_4_cond holds instead.
        /// </summary>
        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetProperty<bool>("characters_ohi", "frachtraum")
        && !this.GetProperty<bool>("characters_ohi", "projektile");
        }

        private bool seqaction_4_cond(object eventdata)
        {
            return this.GetProperty<bool>("characters_ohi", "projektile");
        }

        /// <summary>
        /// Only blut_untersucht decides this condition, so it can be true together with either of
        /// the other two.
        /// </summary>
        private bool seqaction_7_cond(object eventdata)
        {
            return this.GetProperty<bool>("characters_ohi", "blut_untersucht");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // There are no actions here, so every action name returns null.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return this.seqaction_2_cond;

                case "seqaction_4_cond":
                    return this.seqaction_4_cond;

                case "seqaction_7_cond":
                    return this.seqaction_7_cond;
            }

            return null;
        }
    }
}
