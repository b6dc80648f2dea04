/*
 * Holds the actions for the tasks_abschnitt_10 state machine: three transitions each set one
 * boolean property of this object to true, and a fourth raises a float counter. A caller gets an
 * action by its string name through GetActionDelegate and invokes it with event data, which every
 * action here ignores. No condition delegates are supplied.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class tasks_abschnitt_10 : LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            SetProperty("tasks_abschnitt_10", "tresor",  true);
		}

        private void transition_transition1_action(object eventdata)
        {
            SetProperty("tasks_abschnitt_10", "schatzkammer_offen",  true);
		}

        private void transition_transition2_action(object eventdata)
        {
            SetProperty("tasks_abschnitt_10", "explosion",  true);
		}

        private void transition_transition3_action(object eventdata)
        {
            // This is a read-modify-write on the stored float, which must be readable as a float.
            // From 0 the value becomes 1, and firing the transition again gives 2.
            SetProperty("tasks_abschnitt_10", "schaetze_betrachtet", GetProperty<float>("tasks_abschnitt_10", "schaetze_betrachtet") + 1.0f);
		}

        /// <summary>
        /// Maps each of the four method names to a new delegate. The strings must match the method
        /// names exactly, and any other name, including a misspelling, yields null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition2_action":
                    return new ActionDelegate(transition_transition2_action);
                case "transition_transition3_action":
                    return new ActionDelegate(transition_transition3_action);
            }
            return null;
        }

        /// <summary>
        /// No transition in this machine has a guard, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
