/*
 * Gives items_a07_salon_ausgang_hinterdeck a leave-mode handler and a handler that calls GoToScene
 * with scenes_a07_hinterdeck. Both are found by exact name through GetActionDelegate. No condition
 * delegate is supplied.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_ausgang_hinterdeck : LogicBase
    {
		void entry_door_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_ausgang_hinterdeck", "leave");
// The sequence argument here is "none1", which differs from the "none" used by the other exit
// objects.
SetInteractionSequence("items_a07_salon_ausgang_hinterdeck", "leave", "none1");
SetCurrentMouseOverText("items_a07_salon_ausgang_hinterdeck", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
GoToScene("scenes_a07_hinterdeck");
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
