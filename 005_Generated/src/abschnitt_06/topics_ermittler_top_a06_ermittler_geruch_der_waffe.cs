/*
 * Holds the entry callbacks of one dialog topic, looked up by name. entry_active_action enables
 * the topic with title01 and seq01. entry_spoken_action disables it, switches the dialog to the
 * group passiert and writes the active property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class topics_ermittler_top_a06_ermittler_geruch_der_waffe : LogicBase {
		private void entry_active_action(object eventdata) {
			SetTopicActive("topics_ermittler_top_a06_ermittler_geruch_der_waffe", true);
			SetTopicTitle("topics_ermittler_top_a06_ermittler_geruch_der_waffe", "title01");
			SetTopicSequence("topics_ermittler_top_a06_ermittler_geruch_der_waffe", "seq01");
		}
		/// <summary>
		/// Unlike the three topics above, which return to default, this one sets the dialog group
		/// to passiert after being spoken.
		/// </summary>
		private void entry_spoken_action(object eventdata) {
			SetTopicActive("topics_ermittler_top_a06_ermittler_geruch_der_waffe", false);
			SetDialogGroup("passiert");
			// The value is the string "false", not a bool.
			SetProperty("topics_ermittler_top_a06_ermittler_geruch_der_waffe", "active", "false");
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
