/*
 * Provides two conditions by name that branch on how often
 * topics_wachmann_top_a07_wachmann_hinweise has been spoken. There are no actions.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_tatwaffe_tseq : LogicBase
    {
        /// <summary>
        /// With a SpokenCount of 0 this is false and seqaction_2_cond is true. With 1 or more, it
        /// is the other way round.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_wachmann_top_a07_wachmann_hinweise", "SpokenCount") >= 1f
        || this.GetProperty<float>("topics_wachmann_top_a07_wachmann_hinweise", "SpokenCount") >= 1f;
        }

        private bool seqaction_2_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_wachmann_top_a07_wachmann_hinweise", "SpokenCount") == 0f
        || this.GetProperty<float>("topics_wachmann_top_a07_wachmann_hinweise", "SpokenCount") == 0f;
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Every action name returns null.
            return null;
        }

        /// <summary>
        /// LogicBase resolves condition names here, and each name returns a delegate bound to this
        /// instance.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return this.seqaction_0_cond;

                case "seqaction_2_cond":
                    return this.seqaction_2_cond;
            }

            // Unknown condition names return null.
            return null;
        }
    }
}
