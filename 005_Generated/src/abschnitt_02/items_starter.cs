/*
 * Sets items_starter to "leave" mode on entry and, on its transition, calls GoToShot for
 * shot_salonwagen_hinten of scenes_a02_salonwagen.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_starter : LogicBase {
		
		void entry_State__action(object eventdata) {
			// No leave sequence or mouse-over text is set here, unlike on
			// items_a02_uebergang_tuer_zum_salonwagen.
			SetInteractionMode("items_starter", "leave");
		}
		
		void transition_transition_action(object eventdata) {
			GoToShot("scenes_a02_salonwagen", "shot_salonwagen_hinten");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_State__action": return entry_State__action;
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
