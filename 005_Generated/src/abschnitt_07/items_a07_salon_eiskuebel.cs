/*
 * Scripts the items_a07_salon_eiskuebel object through four named handlers. They set an examine
 * setup, set a use setup, set the mode to "none", or call SetLocation with "pos01". The examine
 * and use handlers each set the mode, the sequence and the mouse-over text together, so either can
 * run without the other first. Lookup is by exact string, and condition lookup always returns
 * null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_eiskuebel : LogicBase
    {
		void entry_ex1_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_eiskuebel", "examine");
SetInteractionSequence("items_a07_salon_eiskuebel", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_salon_eiskuebel", "mouseOverText01");
		}
		void entry_use1_action(object eventdata)
		{
// Switches to the use mode with useSequence01 and mouseOverText02. The sequence is given under the
// "use" key, matching the mode it sets.
SetInteractionMode("items_a07_salon_eiskuebel", "use");
SetInteractionSequence("items_a07_salon_eiskuebel", "use", "useSequence01");
SetCurrentMouseOverText("items_a07_salon_eiskuebel", "mouseOverText02");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_eiskuebel", "none");
		}
		void transition_transition2_action(object eventdata)
		{
// The only call that touches placement. It passes the fixed location id "pos01" and does not
// change the mode.
SetLocation("items_a07_salon_eiskuebel", "pos01");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "entry_use1_action":
					return new ActionDelegate(entry_use1_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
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
