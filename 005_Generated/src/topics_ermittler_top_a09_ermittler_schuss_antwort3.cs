/*
 * Runs the life cycle of the topic "topics_ermittler_top_a09_ermittler_schuss_antwort3".
 * entry_active_action sets the topic active and gives it title "title01" and sequence "seq01".
 * entry_spoken_action reverses the active state and writes "false" as text to the "active"
 * property. Both lookups return null for names they do not list.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_schuss_antwort3: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_antwort3", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_schuss_antwort3", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_schuss_antwort3", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_antwort3", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_schuss_antwort3", "active", "false");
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
