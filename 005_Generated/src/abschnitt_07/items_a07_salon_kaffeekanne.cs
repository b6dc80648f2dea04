/*
 * Drives items_a07_salon_kaffeekanne with four named handlers. They set the examine mode with
 * examineSequence01 and mouseOverText01, move the examine sequence to examineSequence02, set the
 * mode to "none", or call SetLocation with "pos01". Each handler ignores its event data.
 * GetActionDelegate returns null for other names, and GetConditionDelegate has no cases.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_salon_kaffeekanne : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_kaffeekanne", "examine");
SetInteractionSequence("items_a07_salon_kaffeekanne", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_salon_kaffeekanne", "mouseOverText01");
		}
		void entry_examined_action(object eventdata)
		{
// Leaves the mode and text as set before and replaces only the examine sequence.
SetInteractionSequence("items_a07_salon_kaffeekanne", "examine", "examineSequence02");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_salon_kaffeekanne", "none");
		}
		void transition_transition2_action(object eventdata)
		{
// Placement change only. The mode, sequence and text are not altered by this handler.
SetLocation("items_a07_salon_kaffeekanne", "pos01");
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
