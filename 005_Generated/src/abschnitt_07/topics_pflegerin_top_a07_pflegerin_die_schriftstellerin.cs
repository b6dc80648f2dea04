/*
 * Drives one dialogue topic, keyed by the class's own name string, through three named actions.
 * Activation switches the topic on and sets title key "title01" and sequence key "seq01". The
 * spoken and inactive actions both only switch it off. A caller fetches each action from
 * GetActionDelegate by exact name, and no conditions are supplied.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_pflegerin_top_a07_pflegerin_die_schriftstellerin : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_die_schriftstellerin",true);
			SetTopicTitle("topics_pflegerin_top_a07_pflegerin_die_schriftstellerin","title01");
			SetTopicSequence("topics_pflegerin_top_a07_pflegerin_die_schriftstellerin","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_die_schriftstellerin",false);
		}
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_die_schriftstellerin",false);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			// Matching is exact and case-sensitive, so "Entry_active_action" or any unlisted name
			// gets null rather than an exception.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
