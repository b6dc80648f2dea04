/*
 * Exposes one action to LogicBase by name. It leaves the current dialog and then sends "kill" to
 * characters_archaeologe.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_archaeologe_top_a07_archaeologe_sicherheit_des_auges_tseq : LogicBase
    {
        private void seqaction_10_action(object eventdata)
        {
            this.ExitDialog();
            this.SendToAsset("characters_archaeologe", "kill", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_10_action":
                    return this.seqaction_10_action;
            }

            // Any other action name returns null.
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // No conditions are defined here, so every condition name yields null.
            return null;
        }
    }
}
