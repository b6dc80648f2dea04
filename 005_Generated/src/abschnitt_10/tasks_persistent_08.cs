/*
 * Single action for tasks_persistent_08: it sets tonband_gehoert to true on this object only and
 * adds no persistence flag.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class tasks_persistent_08 : LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_persistent_08", "tonband_gehoert",  true);
		}

        /// <summary>
        /// Only transition_transition_action returns a delegate; every other name gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
