/*
 * Controls items_a10_haupthalle_steinstatue through four examine states and two off states.
 * entry_unexamined_action, entry_ex4_action and entry_ex5_action each set examine mode with their
 * own sequence: 06, 04 and 05. Of these, only entry_ex5_action uses mouseOverText02.
 * entry_examined_action swaps in examineSequence07 alone. entry_off_action and
 * entry_tmp_off_action share one body, and with no transitions or conditions only these six
 * delegates come back from GetActionDelegate.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_haupthalle_steinstatue : LogicBase
    {
        private void entry_off_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_steinstatue", "none");
        }
		
        private void entry_ex4_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_steinstatue", "examine");
            SetInteractionSequence("items_a10_haupthalle_steinstatue", "examine", "examineSequence04");
            SetCurrentMouseOverText("items_a10_haupthalle_steinstatue", "mouseOverText01");
        }
		
        /// <summary>
        /// Same mode as entry_ex4_action but with examineSequence05 and mouseOverText02.
        /// </summary>
        private void entry_ex5_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_steinstatue", "examine");
            SetInteractionSequence("items_a10_haupthalle_steinstatue", "examine", "examineSequence05");
            SetCurrentMouseOverText("items_a10_haupthalle_steinstatue", "mouseOverText02");
        }
		
        private void entry_unexamined_action(System.Object eventdata)
        {
            // Uses examineSequence06 together with mouseOverText01, the same text that
            // entry_ex4_action sets.
            SetInteractionMode("items_a10_haupthalle_steinstatue", "examine");
            SetInteractionSequence("items_a10_haupthalle_steinstatue", "examine", "examineSequence06");
            SetCurrentMouseOverText("items_a10_haupthalle_steinstatue", "mouseOverText01");
        }
		
        private void entry_examined_action(System.Object eventdata)
        {
            // Changes only the sequence, so the mode and text from the previous examine state
            // remain.
            SetInteractionSequence("items_a10_haupthalle_steinstatue", "examine", "examineSequence07");
        }
		
        private void entry_tmp_off_action(System.Object eventdata)
        {
            // Same body as entry_off_action; the sequence and text are left as last set.
            SetInteractionMode("items_a10_haupthalle_steinstatue", "none");
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_ex4_action":
                    return new ActionDelegate(entry_ex4_action);
                case "entry_ex5_action":
                    return new ActionDelegate(entry_ex5_action);
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_examined_action":
                    return new ActionDelegate(entry_examined_action);
                case "entry_tmp_off_action":
                    return new ActionDelegate(entry_tmp_off_action);
            }
			return null;
        }
		
        /// <summary>
        /// No conditions exist, so every name yields null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
            }
			return null;
        }
    }
}
