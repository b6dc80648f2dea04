/*
 * Defines a dialog topic's two entry callbacks, which the runtime fetches by name.
 * entry_active_action switches the topic on and assigns its title and first sequence.
 * entry_spoken_action switches it off again, returns the dialog to the default group and records
 * the topic as inactive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class topics_arzt_top_a06_arzt_antwort_finger_drei : LogicBase {
		private void entry_active_action(object eventdata) {
			// Each call names this topic explicitly by its own string, so a renamed topic must be
			// updated in all three calls.
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_drei", true);
			SetTopicTitle("topics_arzt_top_a06_arzt_antwort_finger_drei", "title01");
			SetTopicSequence("topics_arzt_top_a06_arzt_antwort_finger_drei", "seq01");
		}
		private void entry_spoken_action(object eventdata) {
			// Deactivates the topic in two ways: through SetTopicActive and through the active
			// property, which is stored as the string "false".
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_drei", false);
			SetDialogGroup("default");
			SetProperty("topics_arzt_top_a06_arzt_antwort_finger_drei", "active", "false");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "entry_active_action": return new ActionDelegate(entry_active_action);
			case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
