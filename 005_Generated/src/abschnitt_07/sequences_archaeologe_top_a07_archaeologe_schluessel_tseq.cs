/*
 * Supplies one action and two conditions to the LogicBase runtime, which looks them up by string
 * name through the two Get…Delegate overrides. The action leaves the current dialog and then sends
 * "kill" to characters_archaeologe. The two conditions split on how often
 * topics_ermittler_top_a07_ermittler_rabe_taeter has been spoken.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_archaeologe_top_a07_archaeologe_schluessel_tseq : LogicBase
    {
        private void seqaction_20_action(object eventdata)
        {
            this.ExitDialog();
            this.SendToAsset("characters_archaeologe", "kill", null);
        }

        /// <summary>
        /// Both conditions read the same SpokenCount as a float. At 0 only seqaction_12_cond holds,
        /// and at 1 or more only this one does.
        /// </summary>
        private bool seqaction_3_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_ermittler_top_a07_ermittler_rabe_taeter", "SpokenCount") >= 1f;
        }

        private bool seqaction_12_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_ermittler_top_a07_ermittler_rabe_taeter", "SpokenCount") == 0f;
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_20_action":
                    return this.seqaction_20_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_cond":
                    return this.seqaction_3_cond;

                case "seqaction_12_cond":
                    return this.seqaction_12_cond;
            }

            return null;
        }
    }
}
