/*
 * Gives items_a07_treppensaal_treppe a leave-mode handler and a handler that calls GoToScene with
 * scenes_a07_unterdeck. Both are reached by exact string through GetActionDelegate. Condition
 * lookup has no cases and returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_treppensaal_treppe : LogicBase
    {
		void entry_door_action(object eventdata)
		{
SetInteractionMode("items_a07_treppensaal_treppe", "leave");
// Passes a real sequence id, leaveSequence01, where the other exit objects pass "none" or "none1".
SetInteractionSequence("items_a07_treppensaal_treppe", "leave", "leaveSequence01");
SetCurrentMouseOverText("items_a07_treppensaal_treppe", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
GoToScene("scenes_a07_unterdeck");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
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
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
