/*
 * Provides the scripted reactions of the items_a07_nebendeck_kisten object as named action
 * handlers that a LogicBase caller fetches by exact string through GetActionDelegate. Each handler
 * ignores its event data and passes the object's own id to base-class calls. No condition
 * delegates are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_nebendeck_kisten : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_nebendeck_kisten", "examine");
SetInteractionSequence("items_a07_nebendeck_kisten", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_nebendeck_kisten", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_nebendeck_kisten", "none");
		}
		void entry_State__action(object eventdata)
		{
// Changes only the examine sequence, to examineSequence02. The interaction mode and mouse-over
// text keep whatever was set last, for example by entry_unexamined_action.
SetInteractionSequence("items_a07_nebendeck_kisten", "examine", "examineSequence02");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_State__action":
					return new ActionDelegate(entry_State__action);
            }
            // Any name not matched above, including a misspelled case, yields null, so the caller
            // must handle a missing handler.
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
