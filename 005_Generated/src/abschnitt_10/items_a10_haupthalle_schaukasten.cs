/*
 * Manages items_a10_haupthalle_schaukasten in examine, use and off states. The use state switches
 * to use mode with useSequence01 and registers usedByItem01 and usedByItem02, each with its own
 * used-by sequence and conditioned mouse-over text. The single condition delegate is true when the
 * event data is the string items_a10_wachstube_schluessel. There are no transition actions, so
 * GetActionDelegate hands out only entry methods.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_haupthalle_schaukasten : LogicBase
    {
        /// <summary>
        /// Sets the general use prompt first, then adds both items. usedByItem01 is paired with
        /// usedBySequence01_01 and usedByMo01_01, and usedByItem02 with usedBySequence02_01 and
        /// usedByMo02_01.
        /// </summary>
        private void entry_use1_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_schaukasten", "use");
            SetInteractionSequence("items_a10_haupthalle_schaukasten", "use", "useSequence01");
            SetCurrentMouseOverText("items_a10_haupthalle_schaukasten", "mouseOverText02");
            
            AddItemToInteractionList("items_a10_haupthalle_schaukasten", "usedByItem01");
            AddItemToInteractionList("items_a10_haupthalle_schaukasten", "usedByItem02");

            SetUsedByInteractionSequence("items_a10_haupthalle_schaukasten", "usedByItem01", "usedBySequence01_01");
            SetUsedByInteractionSequence("items_a10_haupthalle_schaukasten", "usedByItem02", "usedBySequence02_01");

            SetCurrentMouseOverTextConditioned("items_a10_haupthalle_schaukasten", "usedByMo01_01", "usedByItem01", null);
            SetCurrentMouseOverTextConditioned("items_a10_haupthalle_schaukasten", "usedByMo02_01", "usedByItem02", null);
        }
		
        private void entry_off_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_schaukasten", "none");
        }
		
        private void entry_ex1_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_haupthalle_schaukasten", "examine");
            SetInteractionSequence("items_a10_haupthalle_schaukasten", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_haupthalle_schaukasten", "mouseOverText01");
        }
		
        private void entry_ex2_action(System.Object eventdata)
        {
            // Only the sequence changes; mode and mouse-over text stay as last set.
            SetInteractionSequence("items_a10_haupthalle_schaukasten", "examine", "examineSequence02");
        }
		
        private void entry_tmp_off_action(System.Object eventdata)
        {
            // Same body as entry_off_action.
            SetInteractionMode("items_a10_haupthalle_schaukasten", "none");
        }
		
        /// <summary>
        /// A non-string event value throws InvalidCastException on the cast, while null gives
        /// false.
        /// </summary>
        private bool transition_transition_cond(System.Object eventdata)
        {
            return ("items_a10_wachstube_schluessel" == (string)eventdata);
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_use1_action":
                    return new ActionDelegate(entry_use1_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "entry_tmp_off_action":
                    return new ActionDelegate(entry_tmp_off_action);
            }
			return null;
        }
		
        /// <summary>
        /// Only transition_transition_cond is available; any other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "transition_transition_cond":
                    return new ConditionDelegate(transition_transition_cond);
            }
			return null;
        }
    }
}
