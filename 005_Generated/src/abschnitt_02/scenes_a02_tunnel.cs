/*
 * Provides three transition actions for scenes_a02_tunnel. Two forward "enter" and "leave"
 * messages to the scene asset itself with no payload, and one plays seq01. There are no
 * conditions, so GetConditionDelegate returns null for every name.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class scenes_a02_tunnel : LogicBase {
		
		void transition_transition3_action(object eventdata) {
			// The null payload here differs from scenes_a02_uebergang, which passes its event data
			// on.
			SendToAsset("scenes_a02_tunnel", "enter", null);
		}
		
		void transition_transition4_action(object eventdata) {
			SendToAsset("scenes_a02_tunnel", "leave", null);
		}
		
		void transition_transition_action(object eventdata) {
			PlaySequence("scenes_a02_tunnel", "seq01");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_transition3_action": return transition_transition3_action;
				case "transition_transition4_action": return transition_transition4_action;
				case "transition_transition_action": return transition_transition_action;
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
