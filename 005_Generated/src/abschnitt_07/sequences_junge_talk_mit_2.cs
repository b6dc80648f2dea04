/*
 * Maps seqaction_5_action to a method that sends the "dialog" event to characters_junge. Any other
 * action name returns null, and so does every condition name.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_junge_talk_mit_2 : LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            this.SendToAsset("characters_junge", "dialog", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return this.seqaction_5_action;
            }

            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // No conditions exist here.
            return null;
        }
    }
}
