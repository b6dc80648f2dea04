/*
 * Handles the items_a10_eingangsbereich_tuer_wachstube door through an examine state, two leave
 * states and two states that switch interaction off. The leave states share leave mode and
 * mouseOverText02 and differ only in leaveSequence01 versus leaveSequence02. entry_off_action and
 * entry_tmp_off_action have identical bodies. transition_transition_action loads
 * scenes_a10_wachstube. Everything is returned by exact name from GetActionDelegate, and no
 * condition delegates exist.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_tuer_wachstube : LogicBase
    {
        private void entry_off_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "none");
        }
		
        /// <summary>
        /// Differs from entry_leave_action only in its sequence, so a change to the leave text must
        /// be made in both.
        /// </summary>
        private void entry_leave2_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "leave");
            SetInteractionSequence("items_a10_eingangsbereich_tuer_wachstube", "leave", "leaveSequence02");
            SetCurrentMouseOverText("items_a10_eingangsbereich_tuer_wachstube", "mouseOverText02");
        }
		
        private void entry_tmp_off_action(System.Object eventdata)
        {
            // Same body as entry_off_action. Both set only the mode, leaving the sequence and text
            // as last set.
            SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "none");
        }
		
        private void entry_leave_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "leave");
            SetInteractionSequence("items_a10_eingangsbereich_tuer_wachstube", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_tuer_wachstube", "mouseOverText02");
        }
		
        /// <summary>
        /// The examine state uses mouseOverText01, while both leave states use mouseOverText02.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tuer_wachstube", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_tuer_wachstube", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_tuer_wachstube", "mouseOverText01");
        }
		
        private void transition_transition_action(System.Object eventdata)
        {
            GoToScene("scenes_a10_wachstube");
        }
		
        /// <summary>
        /// Any name outside these six returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_leave2_action":
                    return new ActionDelegate(entry_leave2_action);
                case "entry_tmp_off_action":
                    return new ActionDelegate(entry_tmp_off_action);
                case "entry_leave_action":
                    return new ActionDelegate(entry_leave_action);
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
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
