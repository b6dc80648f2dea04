/*
 * Maps seqaction_3_action to a method that sends "no_talk" to characters_frau, rather than the
 * "dialog" event the other frau sequences send. Any other name returns null.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_frau_talk_mit_3 : LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            this.SendToAsset("characters_frau", "no_talk", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action":
                    return this.seqaction_3_action;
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
