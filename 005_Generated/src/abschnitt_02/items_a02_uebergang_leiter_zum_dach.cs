/*
 * Drives items_a02_uebergang_leiter_zum_dach through entry actions that set its interaction mode,
 * sequences and mouse-over text, and through transition actions that play its use sequences.
 * Entering use2 sets the property "streichholz_oben". The sixth transition picks its sequence from
 * the state of items_a02_salonwagen_fackel and then sends "kill" to this asset. Two conditions
 * read the "active" property of items_a02_salonwagen_streichhoelzer and are exact complements, so
 * for any value exactly one of them holds.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_a02_uebergang_leiter_zum_dach : LogicBase {
		
		void entry_use1_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_leiter_zum_dach", "use");
			SetInteractionSequence("items_a02_uebergang_leiter_zum_dach", "use", "useSequence01");
			SetInteractionSequence("items_a02_uebergang_leiter_zum_dach", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_leiter_zum_dach", "mouseOverText01");
		}
		
		/// <summary>
		/// Swaps only the use sequence to useSequence02, leaving the mode, examine sequence and
		/// mouse-over text untouched, and records streichholz_oben on this asset for other assets
		/// to read.
		/// </summary>
		void entry_use2_action(object eventdata) {
			SetInteractionSequence("items_a02_uebergang_leiter_zum_dach", "use", "useSequence02");
			SetProperty("items_a02_uebergang_leiter_zum_dach", "streichholz_oben", true);
		}
		
		void entry_streichhoelzer_action(object eventdata) {
			// Replaces the use sequence with the name "none" but does not change the mode, so the
			// asset keeps whatever mode it already had.
			SetInteractionSequence("items_a02_uebergang_leiter_zum_dach", "use", "none");
		}
		
		/// <summary>
		/// Matches use1 except that it sets no use sequence, so whatever use sequence was set
		/// before stays in place.
		/// </summary>
		void entry_use3_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_leiter_zum_dach", "use");
			SetInteractionSequence("items_a02_uebergang_leiter_zum_dach", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_leiter_zum_dach", "mouseOverText01");
		}
		
		void entry_off_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_leiter_zum_dach", "none");
		}
		
		void transition_transition4_action(object eventdata) {
			PlaySequence("items_a02_uebergang_leiter_zum_dach", "useSequence03");
		}
		
		void transition_transition6_action(object eventdata) {
			// Example: with the fackel in state "inactive", useSequence04 plays; in any other
			// state, useSequence05 plays.
			if (AssetInState("items_a02_salonwagen_fackel", "inactive")) {
				PlaySequence("items_a02_uebergang_leiter_zum_dach", "useSequence04");
			} else {
				PlaySequence("items_a02_uebergang_leiter_zum_dach", "useSequence05");
			}
			// Sent after the sequence is chosen, whichever branch ran.
			SendToAsset("items_a02_uebergang_leiter_zum_dach", "kill", null);
		}
		
		bool transition_transition9_cond(object eventdata) {
			return !GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "active");
		}
		bool transition_transition10_cond(object eventdata) {
			return GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "active");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_use1_action": return entry_use1_action;
				case "entry_use2_action": return entry_use2_action;
				case "entry_streichhoelzer_action": return entry_streichhoelzer_action;
				case "entry_use3_action": return entry_use3_action;
				case "entry_off_action": return entry_off_action;
				case "transition_transition4_action": return transition_transition4_action;
				case "transition_transition6_action": return transition_transition6_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition9_cond": return transition_transition9_cond;
				case "transition_transition10_cond": return transition_transition10_cond;
			}
			return null;
		}
	}
}
