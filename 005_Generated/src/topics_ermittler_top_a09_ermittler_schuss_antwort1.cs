/*
 * Activates and retires the topic "topics_ermittler_top_a09_ermittler_schuss_antwort1". The active
 * entry marks it active with title "title01" and sequence "seq01". The spoken entry deactivates it
 * and stores "false" as text in its "active" property. Elsewhere, a sequence queues this topic's
 * "seq02", and another sequence tests whether it was the previous topic.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_schuss_antwort1: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_antwort1", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_schuss_antwort1", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_schuss_antwort1", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_antwort1", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_schuss_antwort1", "active", "false");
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
