/*
 * Drives one dialogue topic through two entry actions, each looked up by name and each aimed at
 * the topic's own id. entry_active_action turns the topic on and gives it title "title01" and
 * sequence "seq01". entry_spoken_action turns it off and also writes the string "false", not a
 * bool, to its "active" property. Condition lookups always return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_der_brief: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_der_brief", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_der_brief", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_der_brief", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_der_brief", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_der_brief", "active", "false");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
