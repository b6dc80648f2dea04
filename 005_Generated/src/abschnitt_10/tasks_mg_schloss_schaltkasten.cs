/*
 * Holds the actions for the tasks_mg_schloss_schaltkasten state machine: one transition starts
 * minigame mg01, and the other three play a sequence on the same object. Actions are looked up by
 * name through GetActionDelegate. The eventdata argument is unused, and no condition delegates
 * exist.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class tasks_mg_schloss_schaltkasten : LogicBase
    {
        private void transition_transition_action(object eventdata)
        {
            StartMinigame("tasks_mg_schloss_schaltkasten", "mg01");
		}

        private void transition_transition1_action(object eventdata)
        {
            // transition1 and transition2 both play seq02, so two separate transitions lead to the
            // same sequence. Editing one action does not change the other.
            PlaySequence("tasks_mg_schloss_schaltkasten", "seq02");
		}

        private void transition_transition2_action(object eventdata)
        {
            PlaySequence("tasks_mg_schloss_schaltkasten", "seq02");
		}

        private void transition_transition3_action(object eventdata)
        {
            PlaySequence("tasks_mg_schloss_schaltkasten", "seq01");
		}

        /// <summary>
        /// Returns a fresh delegate for each of the four known names and null for anything else.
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
        /// Returns null for every name, as this machine defines no guards.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
