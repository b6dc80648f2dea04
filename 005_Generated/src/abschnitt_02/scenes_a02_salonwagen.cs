/*
 * Coordinates scenes_a02_salonwagen. Entering the ohi_trifft_arzt state queues seq01, and one
 * transition queues seq03. Two transitions send "leave" and "enter" to the scene asset, and
 * another sends "dialog" to characters_arzt. A single condition compares the event data with the
 * string "default".
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class scenes_a02_salonwagen : LogicBase {
		
		void entry_ohi_trifft_arzt_action(object eventdata) {
			// Uses EnqueueSequence, as the seq03 transition also does, whereas the other scene
			// classes call PlaySequence.
			EnqueueSequence("scenes_a02_salonwagen", "seq01");
		}
		
		void transition_transition5_action(object eventdata) {
			SendToAsset("scenes_a02_salonwagen", "leave", null);
		}
		
		void transition_transition6_action(object eventdata) {
			SendToAsset("scenes_a02_salonwagen", "enter", null);
		}
		
		void transition_transition_action(object eventdata) {
			EnqueueSequence("scenes_a02_salonwagen", "seq03");
		}
		
		void transition_transition4_action(object eventdata) {
			SendToAsset("characters_arzt", "dialog", null);
		}
		
		bool transition_transition2_cond(object eventdata) {
			// The cast is a reference cast: a null payload yields false, and a non-string payload
			// throws InvalidCastException.
			return (string)(eventdata) == "default";
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_ohi_trifft_arzt_action": return entry_ohi_trifft_arzt_action;
				case "transition_transition5_action": return transition_transition5_action;
				case "transition_transition6_action": return transition_transition6_action;
				case "transition_transition_action": return transition_transition_action;
				case "transition_transition4_action": return transition_transition4_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition2_cond": return transition_transition2_cond;
			}
			return null;
		}
	}
}
