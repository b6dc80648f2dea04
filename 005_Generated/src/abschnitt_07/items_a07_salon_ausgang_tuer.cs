/*
 * Provides two named handlers for items_a07_salon_ausgang_tuer. entry_door_action sets the leave
 * mode with sequence "none" and mouseOverText01. transition_transition_action calls GoToScene with
 * scenes_a07_treppensaal. Unknown names and all condition names return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_ausgang_tuer : LogicBase
    {
		void entry_door_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_ausgang_tuer", "leave");
SetInteractionSequence("items_a07_salon_ausgang_tuer", "leave", "none");
SetCurrentMouseOverText("items_a07_salon_ausgang_tuer", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
GoToScene("scenes_a07_treppensaal");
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
