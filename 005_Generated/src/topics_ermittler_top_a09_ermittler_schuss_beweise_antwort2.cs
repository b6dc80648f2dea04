/*
 * Switches the topic "topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2" on and off. The
 * active entry sets it active with title "title01" and sequence "seq01". The spoken entry clears
 * the active state and also stores the text "false" under the topic's "active" property. Any
 * action name other than these two, and every condition name, gives null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort2", "active", "false");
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
