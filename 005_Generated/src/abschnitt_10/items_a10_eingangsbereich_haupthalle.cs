/*
 * Turns items_a10_eingangsbereich_haupthalle into an exit. entry_door_action sets leave mode,
 * leaveSequence01 and mouseOverText01. transition_transition_action loads scenes_a10_haupthalle.
 * Both are returned by exact name from GetActionDelegate; any other action name, and every
 * condition name, yields null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_haupthalle : LogicBase
    {
        private void entry_door_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_haupthalle", "leave");
            SetInteractionSequence("items_a10_eingangsbereich_haupthalle", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_haupthalle", "mouseOverText01");
        }
		
        private void transition_transition_action(System.Object eventdata)
        {
            // The scene change is the only effect; no property is written before leaving.
            GoToScene("scenes_a10_haupthalle");
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_door_action":
                    return new ActionDelegate(entry_door_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
            }
			return null;
        }
		
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
            }
			return null;
        }
    }
}
