/*
 * Governs the topic "topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1" through two named
 * entry actions. Activation makes the topic active and sets title "title01" and sequence "seq01".
 * After the topic is spoken, it is made inactive, and its "active" property receives the string
 * "false". Condition names always resolve to null, and unknown action names do too.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_schuss_beweise_antwort1", "active", "false");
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
