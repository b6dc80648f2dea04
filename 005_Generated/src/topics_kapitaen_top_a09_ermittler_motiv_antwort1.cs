/*
 * Drives the topic "topics_kapitaen_top_a09_ermittler_motiv_antwort1" through two named entry
 * actions. The active entry switches it on with title "title01" and sequence "seq01". The spoken
 * entry switches it off and sets its "active" property to the string "false". There are no
 * conditions, so every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_kapitaen_top_a09_ermittler_motiv_antwort1: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_kapitaen_top_a09_ermittler_motiv_antwort1", true);
			 SetTopicTitle("topics_kapitaen_top_a09_ermittler_motiv_antwort1", "title01");
			 SetTopicSequence("topics_kapitaen_top_a09_ermittler_motiv_antwort1", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_kapitaen_top_a09_ermittler_motiv_antwort1", false);
			 SetProperty("topics_kapitaen_top_a09_ermittler_motiv_antwort1", "active", "false");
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
