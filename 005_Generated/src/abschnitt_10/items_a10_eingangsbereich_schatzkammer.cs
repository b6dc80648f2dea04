/*
 * Controls the items_a10_eingangsbereich_schatzkammer hotspot through five entry states and two
 * transitions. The two examine states share mouseOverText01 and differ only by examineSequence01
 * or examineSequence02. The two leave states share mouseOverText02 and differ only by
 * leaveSequence01 or leaveSequence02. transition_transition1_action sends schatzkammer_betreten to
 * characters_wache, and transition_transition5_action loads scenes_a10_schatzkammer. Every method
 * is handed out by exact name through GetActionDelegate, and there are no conditions.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_schatzkammer : LogicBase
    {
        /// <summary>
        /// Matches entry_tresor_angekommen_action in mode and text; only leaveSequence01 tells them
        /// apart.
        /// </summary>
        private void entry_leave1_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_schatzkammer", "leave");
            SetInteractionSequence("items_a10_eingangsbereich_schatzkammer", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_schatzkammer", "mouseOverText02");
        }
		
        private void entry_ex2_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_schatzkammer", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_schatzkammer", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a10_eingangsbereich_schatzkammer", "mouseOverText01");
        }
		
        /// <summary>
        /// Identical to entry_ex2_action except for examineSequence01, so a change to the shared
        /// text must be made in both.
        /// </summary>
        private void entry_ex1_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_schatzkammer", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_schatzkammer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_schatzkammer", "mouseOverText01");
        }
		
        private void entry_tresor_angekommen_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_schatzkammer", "leave");
            SetInteractionSequence("items_a10_eingangsbereich_schatzkammer", "leave", "leaveSequence02");
            SetCurrentMouseOverText("items_a10_eingangsbereich_schatzkammer", "mouseOverText02");
        }
		
        private void entry_off_action(System.Object eventdata)
        {
            // Only the mode is cleared; the last sequence and text stay assigned.
            SetInteractionMode("items_a10_eingangsbereich_schatzkammer", "none");
        }
		
        private void transition_transition1_action(System.Object eventdata)
        {
            // Sends a message with null data and does nothing else; the scene change happens only
            // in transition_transition5_action.
            SendToAsset("characters_wache", "schatzkammer_betreten", null);
        }
		
        private void transition_transition5_action(System.Object eventdata)
        {
            GoToScene("scenes_a10_schatzkammer");
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_leave1_action":
                    return new ActionDelegate(entry_leave1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_tresor_angekommen_action":
                    return new ActionDelegate(entry_tresor_angekommen_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition5_action":
                    return new ActionDelegate(transition_transition5_action);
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
