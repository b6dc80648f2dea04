/*
 * Offers one action by name, which changes the scene to scenes_a07_unterdeck. All other action
 * names and every condition name return null.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;

    [System.Serializable]
    public class sequences_ermittler_top_a07_ermittler_verabschieden_tseq : LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            // Unlike the arzt farewell, no messages follow this scene change.
            this.GoToScene("scenes_a07_unterdeck");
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
            return null;
        }
    }
}
