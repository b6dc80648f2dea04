/*
 * Defines how the items_a10_eingangsbereich_flagge asset behaves. Each entry_ method gives the
 * item an interaction mode, and in most cases a sequence and a mouse-over text. Each transition_
 * method causes side effects: it messages characters_ohi, uses the item, sets its schatzkammer
 * property, moves it or plays a sequence. The private methods are reached only through
 * GetActionDelegate, by exact name. GetConditionDelegate has no cases and returns null for any
 * name. Every call about this item repeats the same string literal, so renaming the asset means
 * changing each one.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_flagge : LogicBase
    {
        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_flagge", "examine");
            SetInteractionSequence("items_a10_eingangsbereich_flagge", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a10_eingangsbereich_flagge", "mouseOverText01");
        }
		
        /// <summary>
        /// Switches to use mode but assigns the sequence named none and replaces the examine text
        /// with mouseOverText02.
        /// </summary>
        private void entry_aufgenommen_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_flagge", "use");
            SetInteractionSequence("items_a10_eingangsbereich_flagge", "use", "none");
            SetCurrentMouseOverText("items_a10_eingangsbereich_flagge", "mouseOverText02");
        }
		
        /// <summary>
        /// Unlike entry_aufgenommen_action, this leaves the mouse-over text untouched, so the text
        /// last set stays in place.
        /// </summary>
        private void entry_abgelegt_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_flagge", "use");
            SetInteractionSequence("items_a10_eingangsbereich_flagge", "use", "useSequence01");
        }
		
        /// <summary>
        /// Only the mode changes; the sequence and mouse-over text keep whatever an earlier entry
        /// method set.
        /// </summary>
        private void entry_off_action(System.Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_flagge", "none");
        }
		
        /// <summary>
        /// The steps run in a fixed order: characters_ohi is told first, then the item is used,
        /// then schatzkammer becomes true, then the item moves to pos02.
        /// items_a10_eingangsbereich_tor_schatzkammer reads that schatzkammer flag in its
        /// transition_transition9_action.
        /// </summary>
        private void transition_transition_action(System.Object eventdata)
        {
            SendToAsset("characters_ohi", "flagge_in_hand", null);
            UseItem("items_a10_eingangsbereich_flagge");
            SetProperty("items_a10_eingangsbereich_flagge", "schatzkammer", true);
            SetLocation("items_a10_eingangsbereich_flagge", "pos02");
        }
		
        private void transition_transition1_action(System.Object eventdata)
        {
            // Only plays dropSequence01; mode, properties and location are not changed here.
            PlaySequence("items_a10_eingangsbereich_flagge", "dropSequence01");
        }
		
        private void transition_transition4_action(System.Object eventdata)
        {
            // The item is used before characters_ohi gets flagge_aufnehmen, the reverse of the
            // order in transition_transition_action.
            UseItem("items_a10_eingangsbereich_flagge");
            SendToAsset("characters_ohi", "flagge_aufnehmen", null);
        }
		
        /// <summary>
        /// Returns a new delegate when the name matches exactly, case included, and null for any
        /// other name, including null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_aufgenommen_action":
                    return new ActionDelegate(entry_aufgenommen_action);
                case "entry_abgelegt_action":
                    return new ActionDelegate(entry_abgelegt_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_transition_action":
                    return new ActionDelegate(transition_transition_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                case "transition_transition4_action":
                    return new ActionDelegate(transition_transition4_action);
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
