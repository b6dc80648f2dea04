/*
 * Controls the examine behaviour of items_a02_uebergang_transportwagen across the entry actions
 * ex1, ex2, ex3 and off, each of which adjusts the mode, examine sequence or mouse-over text.
 * Transition5 plays one of two examine sequences depending on the boden_streichholz property of
 * items_a02_salonwagen_streichhoelzer. It then sends "kill" to this asset and sets
 * streichholz_abgebrannt. Two conditions read the event data directly as a boolean and are
 * complements of each other.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_a02_uebergang_transportwagen : LogicBase {
		
		void entry_ex1_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_transportwagen", "examine");
			SetInteractionSequence("items_a02_uebergang_transportwagen", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_transportwagen", "mouseOverText01");
		}
		
		void entry_ex2_action(object eventdata) {
			// Only the examine sequence changes; the mode and mouse-over text stay as they were.
			SetInteractionSequence("items_a02_uebergang_transportwagen", "examine", "examineSequence02");
		}
		
		void entry_ex3_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_transportwagen", "examine");
			SetCurrentMouseOverText("items_a02_uebergang_transportwagen", "mouseOverText01");
			SetInteractionSequence("items_a02_uebergang_transportwagen", "examine", "none");
		}
		
		void entry_off_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_transportwagen", "none");
		}
		
		void transition_transition5_action(object eventdata) {
			// Example: with boden_streichholz false, examineSequence03 plays; with it true,
			// examineSequence04 plays.
			if (!GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "boden_streichholz")) {
				PlaySequence("items_a02_uebergang_transportwagen", "examineSequence03");
			} else {
				PlaySequence("items_a02_uebergang_transportwagen", "examineSequence04");
			}
			SendToAsset("items_a02_uebergang_transportwagen", "kill", null);
			SetProperty("items_a02_uebergang_transportwagen", "streichholz_abgebrannt", true);
		}
		
		bool transition_transition4_cond(object eventdata) {
			// Unboxes eventdata as bool, so a null or non-bool payload makes the cast throw rather
			// than return false.
			return (bool)(eventdata);
		}
		bool transition_transition7_cond(object eventdata) {
			return !(bool)(eventdata);
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_ex1_action": return entry_ex1_action;
				case "entry_ex2_action": return entry_ex2_action;
				case "entry_ex3_action": return entry_ex3_action;
				case "entry_off_action": return entry_off_action;
				case "transition_transition5_action": return transition_transition5_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition4_cond": return transition_transition4_cond;
				case "transition_transition7_cond": return transition_transition7_cond;
			}
			return null;
		}
	}
}
