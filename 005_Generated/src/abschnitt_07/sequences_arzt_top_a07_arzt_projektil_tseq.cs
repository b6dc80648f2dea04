/*
 * Exposes one action and two conditions to LogicBase by name. The conditions branch on whether
 * topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig has been spoken at least once.
 * The action sends "activate" to items_a07_krankenstation_briefchen_patrone.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_arzt_top_a07_arzt_projektil_tseq : LogicBase
    {
        private void seqaction_18_action(object eventdata)
        {
            this.SendToAsset("items_a07_krankenstation_briefchen_patrone", "activate", null);
        }

        /// <summary>
        /// This is a float comparison. A SpokenCount of 0 selects seqaction_6_cond, while 1 or 2
        /// selects this one.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "SpokenCount") >= 1f;
        }

        private bool seqaction_6_cond(object eventdata)
        {
            return this.GetProperty<float>("topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "SpokenCount") == 0f;
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_18_action":
                    return this.seqaction_18_action;
            }

            // Any name not in the switch returns null, including condition names.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_0_cond":
                    return this.seqaction_0_cond;

                case "seqaction_6_cond":
                    return this.seqaction_6_cond;
            }

            return null;
        }
    }
}
