/*
 * Runs the topic "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", which another
 * sequence checks as the previous topic to pick its branch. The active entry sets the topic active
 * with title "title01" and sequence "seq01". The spoken entry deactivates it and writes the text
 * "false" to its "active" property. Condition names always resolve to null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", true);
			 SetTopicTitle("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", "title01");
			 SetTopicSequence("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", false);
			 SetProperty("topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1", "active", "false");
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
