/*
 * Lets items_a10_haupthalle_dolche be examined. The unexamined state sets examine mode,
 * examineSequence01 and mouseOverText01. The examined state replaces only the sequence with
 * examineSequence02. The off state sets the mode to none. No transitions or conditions exist, so
 * GetConditionDelegate always returns null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_haupthalle_dolche : LogicBase
    {
        private void entry_off_action(System.Object eventdata)
        {
            // Clears only the mode, leaving the sequence and text unchanged.
            SetInteractionMode("items_a10_haupthalle_dolche", "none");
        }
		
        private void entry_examined_action(System.Object eventdata)
        {
            // Mode and mouse-over text are not set here, so they keep whatever was last set, such
            // as the values from entry_unexamined_action.
            SetInteractionSequence("items_a10_haupthalle_dolche", "examine", "examineSequence02");
        }
		
        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_dolche", "examine");
            SetInteractionSequence("items_a10_haupthalle_dolche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_haupthalle_dolche", "mouseOverText01");
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_examined_action":
                    return new ActionDelegate(entry_examined_action);
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
            }
			return null;
        }
		
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
            }
			return null;
        }
    }
}
