/*
 * Maps the action name seqaction_22_action to a method that sends the "dialog" event to
 * characters_butler. Any other action name returns null, and so does every condition name.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_butler_talk_1 : LogicBase
    {
        private void seqaction_22_action(object eventdata)
        {
            this.SendToAsset("characters_butler", "dialog", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_22_action":
                    return this.seqaction_22_action;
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
