/*
 * Handles the items_a07_oberdeck_rettungsboot object with three named actions. One puts it in
 * examine mode with examineSequence01 and mouseOverText01. One advances the examine sequence to
 * examineSequence02. One sets the mode to "none". Handlers ignore event data, unknown names return
 * null, and no condition delegates exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_oberdeck_rettungsboot : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_rettungsboot", "examine");
SetInteractionSequence("items_a07_oberdeck_rettungsboot", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_oberdeck_rettungsboot", "mouseOverText01");
		}
		void entry_examined_action(object eventdata)
		{
// Leaves the mode and mouse-over text unchanged. Only the sequence under the examine mode is
// replaced.
SetInteractionSequence("items_a07_oberdeck_rettungsboot", "examine", "examineSequence02");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_rettungsboot", "none");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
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
