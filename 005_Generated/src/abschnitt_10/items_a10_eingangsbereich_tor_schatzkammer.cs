/*
 * Drives the items_a10_eingangsbereich_tor_schatzkammer gate. The examine states step through
 * examineSequence01, 02, 04 and 05, and the geoeffnet state registers two items that can be used
 * on the gate. Each condition delegate compares the event data with one item name. Each transition
 * action chooses between a sequence and sending tor_aufhebeln plus kill. It decides by reading a
 * float usecounter on the gate and the schatzkammer flag on another item. Both actions share
 * usecounter, so a first try with either item counts for both.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_tor_schatzkammer : LogicBase
    {
        private void entry_off_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tor_schatzkammer", "none");
        }
		
        private void entry_ex1_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_tor_schatzkammer", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_tor_schatzkammer", "mouseOverText01");
        }
		
        /// <summary>
        /// Only the examine sequence changes; mode and mouse-over text remain as last set.
        /// </summary>
        private void entry_ex2_action(System.Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "examine", "examineSequence02");
        }
		
        /// <summary>
        /// Registers usedByItem01 and usedByItem02 and gives each its own conditioned mouse-over
        /// text. Both get the sequence named empty. No interaction mode is set here, so the mode
        /// stays as last set.
        /// </summary>
        private void entry_geoeffnet_action(System.Object eventdata)
        {
            AddItemToInteractionList("items_a10_eingangsbereich_tor_schatzkammer", "usedByItem01");
            AddItemToInteractionList("items_a10_eingangsbereich_tor_schatzkammer", "usedByItem02");

            SetCurrentMouseOverTextConditioned("items_a10_eingangsbereich_tor_schatzkammer", "usedByMo01_01", "usedByItem01", null);
            SetCurrentMouseOverTextConditioned("items_a10_eingangsbereich_tor_schatzkammer", "usedByMo02_01", "usedByItem02", null);

            SetUsedByInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "usedByItem01", "empty");
            SetUsedByInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "usedByItem02", "empty");
        }
		
        private void entry_ex3_action(System.Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "examine", "examineSequence04");
        }
		
        private void entry_ex4_action(System.Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_tor_schatzkammer", "examine", "examineSequence05");
        }
		
        /// <summary>
        /// Example: with holzstange's schatzkammer flag false and usecounter 0, usedBySequence01_01
        /// plays and the counter becomes 1. A later try with the flag still false plays
        /// usedBySequence01_02 and leaves the counter at 1. Once the flag is true and the counter
        /// is 1, the scene gets tor_aufhebeln and the gate gets kill.
        /// </summary>
        private void transition_transition8_action(System.Object eventdata)
        {
            if(	!GetProperty<bool>("items_a10_holzstange", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	==0)
            {
                PlaySequence("items_a10_eingangsbereich_tor_schatzkammer", "usedBySequence01_01");
                // Raises the shared counter from 0 to 1. Neither action raises it further, because
                // both increment only when it equals 0.
                SetProperty("items_a10_eingangsbereich_tor_schatzkammer", "usecounter", GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter") + 1);
            }
            else if(!GetProperty<bool>("items_a10_holzstange", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	>= 1)
            {
                PlaySequence("items_a10_eingangsbereich_tor_schatzkammer", "usedBySequence01_02");
            }
            else if(GetProperty<bool>("items_a10_holzstange", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	>= 1)
            {
                // The scene is notified before the gate sends kill to itself.
                SendToAsset("scenes_a10_eingangsbereich", "tor_aufhebeln", null);
                SendToAsset("items_a10_eingangsbereich_tor_schatzkammer", "kill", null);
            }
        }
		
        /// <summary>
        /// Uses the same three-way choice as transition_transition8_action. It reads the
        /// schatzkammer flag of items_a10_eingangsbereich_flagge, which that item's
        /// transition_transition_action sets to true, and plays the usedBySequence02_ sequences.
        /// </summary>
        private void transition_transition9_action(System.Object eventdata)
        {
            if(	!GetProperty<bool>("items_a10_eingangsbereich_flagge", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	==0)
            {
                PlaySequence("items_a10_eingangsbereich_tor_schatzkammer", "usedBySequence02_01");
                SetProperty("items_a10_eingangsbereich_tor_schatzkammer", "usecounter", GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter") + 1);
            }
            else if(!GetProperty<bool>("items_a10_eingangsbereich_flagge", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	>= 1)
            {
                PlaySequence("items_a10_eingangsbereich_tor_schatzkammer", "usedBySequence02_02");
            }
            else if(GetProperty<bool>("items_a10_eingangsbereich_flagge", "schatzkammer") && 
                GetProperty<float>("items_a10_eingangsbereich_tor_schatzkammer", "usecounter")	>= 1)
            {
                SendToAsset("scenes_a10_eingangsbereich", "tor_aufhebeln", null);
                SendToAsset("items_a10_eingangsbereich_tor_schatzkammer", "kill", null);
            }
        }
		
        /// <summary>
        /// Casts the event data to string: a value of another type throws InvalidCastException,
        /// while null compares unequal and returns false.
        /// </summary>
        private bool transition_transition8_cond(System.Object eventdata)
        {
            return ("items_a10_eingangsbereich_flagge" == (string)eventdata);
        }
		
        private bool transition_transition9_cond(System.Object eventdata)
        {
            // Same test, against the name items_a10_holzstange.
            return ("items_a10_holzstange" == (string)eventdata);
        }
		
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "entry_geoeffnet_action":
                    return new ActionDelegate(entry_geoeffnet_action);
                case "entry_ex3_action":
                    return new ActionDelegate(entry_ex3_action);
                case "entry_ex4_action":
                    return new ActionDelegate(entry_ex4_action);
                case "transition_transition8_action":
                    return new ActionDelegate(transition_transition8_action);
                case "transition_transition9_action":
                    return new ActionDelegate(transition_transition9_action);
            }
			return null;
        }
		
        /// <summary>
        /// Only these two conditions exist; any other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "transition_transition8_cond":
                    return new ConditionDelegate(transition_transition8_cond);
                case "transition_transition9_cond":
                    return new ConditionDelegate(transition_transition9_cond);
            }
			return null;
        }
    }
}
