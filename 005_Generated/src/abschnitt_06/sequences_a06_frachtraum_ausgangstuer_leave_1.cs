/*
 * Ends leaving the frachtraum through the exit door by switching to scenes_a06_vorderdeck when
 * seqaction_4_action runs. Its one action is reachable only by that name.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_ausgangstuer_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            // This is the sequence's only action, and there are no conditions.
            GoToScene("scenes_a06_vorderdeck");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_4_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
