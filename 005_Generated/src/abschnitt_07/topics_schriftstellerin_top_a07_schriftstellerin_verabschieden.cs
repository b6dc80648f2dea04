/*
 * Supplies a single activation action that switches the topic on with title "title01" and sequence
 * "seq01". No action here switches the topic off, and condition lookups return null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_verabschieden : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_verabschieden",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_verabschieden","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_verabschieden","seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
			}
			// The lookup also returns null for "entry_spoken_action" and "entry_inactive_action",
			// since those methods are not defined in this class.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
