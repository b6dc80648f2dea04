/*
 * Scripts items_a07_salon_essensbehaelter through four named handlers. They cover a first examine
 * setup, a second examine sequence, a take setup, and a handler that sets the mode to "none".
 * entry_ex2_action is the only handler here that records state with SetProperty. Unknown action
 * names return null, and every condition name returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_essensbehaelter : LogicBase
    {
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_essensbehaelter", "none");
		}
		void entry_take1_action(object eventdata)
		{
// Sets the take mode with takeSequence01 and mouseOverText02. The sequence uses the "take" key to
// match the mode.
SetInteractionMode("items_a07_salon_essensbehaelter", "take");
SetInteractionSequence("items_a07_salon_essensbehaelter", "take", "takeSequence01");
SetCurrentMouseOverText("items_a07_salon_essensbehaelter", "mouseOverText02");
		}
		void entry_ex2_action(object eventdata)
		{
// Changes only the examine sequence, then writes the boolean property "examined" as true on the
// object. Running it again writes the same value.
SetInteractionSequence("items_a07_salon_essensbehaelter", "examine", "examineSequence02");
SetProperty("items_a07_salon_essensbehaelter", "examined", true);
		}
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_essensbehaelter", "examine");
SetInteractionSequence("items_a07_salon_essensbehaelter", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_salon_essensbehaelter", "mouseOverText01");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_take1_action":
					return new ActionDelegate(entry_take1_action);
				case "entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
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
