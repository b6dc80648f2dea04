/*
 * Manages the topic "topics_ermittler_top_a09_ermittler_toter" with three named entry actions.
 * entry_active_action turns it on with title "title01" and sequence "seq01". entry_spoken_action
 * and entry_inactive_action make the same single call, turning the topic off. Unlike the two-entry
 * topics, neither of them writes an "active" property. Condition lookups always return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_toter: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_toter", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_toter", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_toter", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_toter", false);
		}
		private void entry_inactive_action(System.Object eventdata) {
			SetTopicActive("topics_ermittler_top_a09_ermittler_toter", false);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "entry_active_action": return entry_active_action;
			case "entry_spoken_action": return entry_spoken_action;
			case "entry_inactive_action": return entry_inactive_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
