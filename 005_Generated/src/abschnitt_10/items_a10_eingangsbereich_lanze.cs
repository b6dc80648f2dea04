/*
 * Gives items_a10_eingangsbereich_lanze two states. One is an examine state with examineSequence01
 * and mouseOverText01. The other is an off state that sets the mode to none. There are no
 * transitions or conditions, so GetActionDelegate returns only these two delegates and
 * GetConditionDelegate always returns null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_lanze : LogicBase
    {
        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_lanze", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_lanze", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_lanze", "mouseOverText01");
        }
		
        private void entry_off_action(System.Object eventdata)
        {
            // The sequence and mouse-over text from the examine state are not reset here.
            SetInteractionMode("items_a10_eingangsbereich_lanze", "none");
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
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
            switch(delegateName)
            {
            }
			return null;
        }
    }
}
