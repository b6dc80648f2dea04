/*
 * Maps seqaction_15_action to a method that sends "play" to tasks_mg_junge and then leaves the
 * dialog. No conditions are defined.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_junge_top_a07_junge_spiel_antwort_1_tseq : LogicBase
    {
        private void seqaction_15_action(object eventdata)
        {
            // Here the message comes before ExitDialog, which is the reverse of the order in the
            // archaeologe sequences.
            this.SendToAsset("tasks_mg_junge", "play", null);
            this.ExitDialog();
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_15_action":
                    return this.seqaction_15_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
