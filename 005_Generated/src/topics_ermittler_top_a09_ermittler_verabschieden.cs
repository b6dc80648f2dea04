/*
 * Controls the topic "topics_ermittler_top_a09_ermittler_verabschieden" through three entry
 * actions. Activation makes it active and sets title "title01" and sequence "seq01". The spoken
 * entry and the inactive entry each only call SetTopicActive with false, so either path leaves the
 * topic switched off without touching any property. Unknown names, and all condition names,
 * resolve to null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class topics_ermittler_top_a09_ermittler_verabschieden: LogicBase {
		private void entry_active_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_verabschieden", true);
			 SetTopicTitle("topics_ermittler_top_a09_ermittler_verabschieden", "title01");
			 SetTopicSequence("topics_ermittler_top_a09_ermittler_verabschieden", "seq01");
		}
		private void entry_spoken_action(System.Object eventdata) {
			 SetTopicActive("topics_ermittler_top_a09_ermittler_verabschieden", false);
		}
		private void entry_inactive_action(System.Object eventdata) {
			SetTopicActive("topics_ermittler_top_a09_ermittler_verabschieden", false);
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
