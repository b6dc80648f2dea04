/*
 * Maps three action names to handlers for items_a07_treppensaal_globus. They set the examine mode
 * with its first sequence and text, switch the examine sequence to examineSequence02, or set the
 * mode to "none". Handlers ignore event data, unknown names give null, and condition lookup always
 * returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_treppensaal_globus : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_treppensaal_globus", "examine");
SetInteractionSequence("items_a07_treppensaal_globus", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_treppensaal_globus", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_treppensaal_globus", "none");
		}
		void entry_State__action(object eventdata)
		{
// Changes the sequence only. Mode and mouse-over text remain whatever an earlier handler set.
SetInteractionSequence("items_a07_treppensaal_globus", "examine", "examineSequence02");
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
