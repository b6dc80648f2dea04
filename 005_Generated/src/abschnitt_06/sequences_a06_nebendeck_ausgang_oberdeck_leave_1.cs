/*
 * Switches to scenes_a06_oberdeck when leaving the nebendeck through the upper-deck exit. It has a
 * single action and no conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_nebendeck_ausgang_oberdeck_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            // Any other action name passed to GetActionDelegate returns null.
            GoToScene("scenes_a06_oberdeck");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_5_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
