/*
 * Binds three named handlers to items_a07_salon_windergarten. One sets the examine mode with
 * examineSequence01 and mouseOverText01. One sets the mode to "none". One switches to
 * examineSequence02 with mouseOverText02. The second examine handler does not set the mode itself.
 * Condition lookup returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_windergarten : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_windergarten", "examine");
SetInteractionSequence("items_a07_salon_windergarten", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_salon_windergarten", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_windergarten", "none");
		}
		void entry_examined_action(object eventdata)
		{
// Updates the sequence and the mouse-over text together, so the shown text matches the second
// examine sequence.
SetInteractionSequence("items_a07_salon_windergarten", "examine", "examineSequence02");
SetCurrentMouseOverText("items_a07_salon_windergarten", "mouseOverText02");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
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
