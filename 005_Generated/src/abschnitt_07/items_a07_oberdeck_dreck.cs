/*
 * Wires the items_a07_oberdeck_dreck object to two action handlers reached by name.
 * entry_unexamined_action sets the examine mode, examineSequence01 and mouseOverText01.
 * entry_off_action sets the mode to "none". Event data is ignored, unknown names return null, and
 * no condition is ever supplied.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_oberdeck_dreck : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_dreck", "examine");
SetInteractionSequence("items_a07_oberdeck_dreck", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_oberdeck_dreck", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_dreck", "none");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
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
