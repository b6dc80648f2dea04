/*
 * Gives the items_a07_oberdeck_ausgang_treppe object two named handlers. One sets the leave mode
 * with sequence "none" and mouseOverText01. The other calls GoToScene with scenes_a07_nebendeck.
 * Lookup is by exact string, and condition lookup always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_oberdeck_ausgang_treppe : LogicBase
    {
		void entry_door_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_ausgang_treppe", "leave");
// The sequence argument is the literal "none", not a numbered sequence id.
SetInteractionSequence("items_a07_oberdeck_ausgang_treppe", "leave", "none");
SetCurrentMouseOverText("items_a07_oberdeck_ausgang_treppe", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
GoToScene("scenes_a07_nebendeck");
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
