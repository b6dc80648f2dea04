/*
 * Handles the topic "topics_kapitaen_top_a09_ermittler_motiv_antwort3" with two entry actions
 * found by name. On activation the topic is made active, titled "title01" and given sequence
 * "seq01". Once spoken, it is made inactive and its "active" property is set to the string
 * "false". Every condition lookup yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_kapitaen_top_a09_ermittler_motiv_antwort3: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_kapitaen_top_a09_ermittler_motiv_antwort3", true);
			 SetTopicTitle("topics_kapitaen_top_a09_ermittler_motiv_antwort3", "title01");
			 SetTopicSequence("topics_kapitaen_top_a09_ermittler_motiv_antwort3", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_kapitaen_top_a09_ermittler_motiv_antwort3", false);
			 SetProperty("topics_kapitaen_top_a09_ermittler_motiv_antwort3", "active", "false");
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
