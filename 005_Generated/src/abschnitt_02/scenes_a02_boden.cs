/*
 * Handles the transitions of scenes_a02_boden. Two forward "enter" and "leave" messages to the
 * scene asset itself, two play fixed enter sequences, and one chooses an enter sequence from
 * properties of items_a02_salonwagen_streichhoelzer and items_a02_salonwagen_fackel.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class scenes_a02_boden : LogicBase {
		
		void transition_transition8_action(object eventdata) {
			SendToAsset("scenes_a02_boden", "enter", null);
		}
		
		void transition_transition9_action(object eventdata) {
			SendToAsset("scenes_a02_boden", "leave", null);
		}
		
		void transition_transition_action(object eventdata) {
			PlaySequence("scenes_a02_boden", "enterSequence03");
		}
		
		void transition_transition1_action(object eventdata) {
			PlaySequence("scenes_a02_boden", "enterSequence04");
		}
		
		void transition_transition5_action(object eventdata) {
			// Branches are tested in order and the first match plays. Example: streichholz_brennt
			// false and fackel_aktiv false gives enterSequence01; otherwise brennt true gives
			// enterSequence02; otherwise fackel_aktiv true with brennt false gives
			// enterSequence05. If streichholz_brennt is true while fackel_aktiv and brennt are
			// both false, no branch matches and nothing plays.
			if (!GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "streichholz_brennt") && !GetProperty<bool>("items_a02_salonwagen_fackel", "fackel_aktiv")) {
				PlaySequence("scenes_a02_boden", "enterSequence01");
			} else if (GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_boden", "enterSequence02");
			} else if (GetProperty<bool>("items_a02_salonwagen_fackel", "fackel_aktiv") && !GetProperty<bool>("items_a02_salonwagen_fackel", "brennt")) {
				PlaySequence("scenes_a02_boden", "enterSequence05");
			}
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition8_action": return transition_transition8_action;
				case "transition_transition9_action": return transition_transition9_action;
				case "transition_transition_action": return transition_transition_action;
				case "transition_transition1_action": return transition_transition1_action;
				case "transition_transition5_action": return transition_transition5_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
			}
			return null;
		}
	}
}
