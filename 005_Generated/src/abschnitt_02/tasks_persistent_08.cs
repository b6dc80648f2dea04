/*
 * Offers one action, "transition_transition_action", that sets the bool property tonband_gehoert
 * of tasks_persistent_08 to true. No conditions are defined.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class tasks_persistent_08 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition_action":
                    return transition_transition_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Only the property is written. Unlike tasks_persistent_07, which writes both, no
            // persistence flag for tonband_gehoert is added here.
            SetProperty("tasks_persistent_08", "tonband_gehoert", true);
        }
    }
}
