/*
 * Returns to scenes_a06_frachtraum at the end of using the hideout's crane control. It has one
 * action and no conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_kransteuerung_use_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_21_action(object eventdata)
        {
            // The scene change is the only step this class performs.
            GoToScene("scenes_a06_frachtraum");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_21_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_21_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
