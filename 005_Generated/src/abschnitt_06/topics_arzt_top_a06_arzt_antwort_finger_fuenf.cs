/*
 * Defines the two entry callbacks of one dialog topic, looked up by name. Activation turns the
 * topic on with title01 and seq01. Once the topic is spoken, it is turned off, the dialog group is
 * set to default and the active property is written.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class topics_arzt_top_a06_arzt_antwort_finger_fuenf : LogicBase {
		/// <summary>
		/// All three setters take the topic's own name as a literal string and must match it
		/// exactly.
		/// </summary>
		private void entry_active_action(object eventdata) {
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_fuenf", true);
			SetTopicTitle("topics_arzt_top_a06_arzt_antwort_finger_fuenf", "title01");
			SetTopicSequence("topics_arzt_top_a06_arzt_antwort_finger_fuenf", "seq01");
		}
		/// <summary>
		/// The active property is written as the string "false", in addition to
		/// SetTopicActive(false).
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			SetTopicActive("topics_arzt_top_a06_arzt_antwort_finger_fuenf", false);
			SetDialogGroup("default");
			SetProperty("topics_arzt_top_a06_arzt_antwort_finger_fuenf", "active", "false");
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
