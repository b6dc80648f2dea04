/*
 * Controls a single topic through named entry actions that all target
 * "topics_ermittler_top_a09_ermittler_doktor_gebhardt". Activation sets the topic active with
 * title "title01" and sequence "seq01". Once the topic is spoken, it is deactivated and its
 * "active" property is set to the text "false". No conditions are provided; every lookup of one
 * gives null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_doktor_gebhardt: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_doktor_gebhardt", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_doktor_gebhardt", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_doktor_gebhardt", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_doktor_gebhardt", false);
			 SetProperty("topics_ermittler_top_a09_ermittler_doktor_gebhardt", "active", "false");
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
