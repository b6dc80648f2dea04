/*
 * Runs the scenes_a02_uebergang transitions. Transition4 and transition3 each play one of two
 * sequences depending on the brennt property of items_a02_salonwagen_fackel. Enter and leave
 * messages are forwarded to the scene asset together with the original event data. Another
 * transition plays seq05 and sends "streichholz_aus" to items_a02_salonwagen_streichhoelzer only
 * while streichholz_brennt is set, and one more sets streichholz_erloschen. The only condition
 * checks whether the event data equals "scenes_a02_salonwagen".
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class scenes_a02_uebergang : LogicBase {
		
		void transition_transition4_action(object eventdata) {
			// enterSeq plays when brennt is false and enterSeq02 when it is true.
			if (!GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_uebergang", "enterSeq");
			} else if (GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_uebergang", "enterSeq02");
			}
			// Sent after the sequence call, with eventdata passed through unchanged.
			SendToAsset("scenes_a02_uebergang", "enter", eventdata);
		}
		
		void transition_transition5_action(object eventdata) {
			SendToAsset("scenes_a02_uebergang", "leave", eventdata);
		}
		
		void transition_undefined_action(object eventdata) {
			if (GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "streichholz_brennt")) {
				PlaySequence("scenes_a02_uebergang", "seq05");
				SendToAsset("items_a02_salonwagen_streichhoelzer", "streichholz_aus", null);
			}
		}
		
		void transition_undefined1_action(object eventdata) {
			SetProperty("scenes_a02_uebergang", "streichholz_erloschen", true);
		}
		
		void transition_transition3_action(object eventdata) {
			// Same test as on entry: seq02 plays when brennt is false, seq03 when it is true.
			if (!GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_uebergang", "seq02");
			} else if (GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_uebergang", "seq03");
			}
		}
		
		bool transition_undefined_cond(object eventdata) {
			// A null payload gives false, and a non-string payload makes the cast throw.
			return (string)(eventdata) == "scenes_a02_salonwagen";
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition4_action": return transition_transition4_action;
				case "transition_transition5_action": return transition_transition5_action;
				case "transition_undefined_action": return transition_undefined_action;
				case "transition_undefined1_action": return transition_undefined1_action;
				case "transition_transition3_action": return transition_transition3_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_undefined_cond": return transition_undefined_cond;
			}
			return null;
		}
	}
}
