/*
 * Maps seqaction_6_action to a method that sends the "dialog" event to characters_frau. Any other
 * action name returns null, and so does every condition name.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_frau_talk_mit_2 : LogicBase
    {
        private void seqaction_6_action(object eventdata)
        {
            this.SendToAsset("characters_frau", "dialog", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_action":
                    return this.seqaction_6_action;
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
