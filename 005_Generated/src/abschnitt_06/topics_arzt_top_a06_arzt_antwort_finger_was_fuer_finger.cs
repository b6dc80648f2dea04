/*
 * Holds the entry callbacks of one dialog topic, which the runtime requests by name. On activation
 * the topic is enabled and given title01 and seq01. After it is spoken, the topic is disabled, the
 * dialog group goes back to default and the active property is set.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger : LogicBase {
		/// <summary>
		/// Each setter repeats this topic's full name as a literal, so the strings must be kept in
		/// step with the topic name.
		/// </summary>
		private void entry_active_action(object eventdata) {
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger", true);
			SetTopicTitle("topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger", "title01");
			SetTopicSequence("topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger", "seq01");
		}
		/// <summary>
		/// SetTopicActive(false) and the string property active = "false" are both written.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger", false);
			SetDialogGroup("default");
			SetProperty("topics_arzt_top_a06_arzt_antwort_finger_was_fuer_finger", "active", "false");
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
