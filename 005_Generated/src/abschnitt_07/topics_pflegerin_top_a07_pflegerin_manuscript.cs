/*
 * Links the topic id string to an on/off cycle. "entry_active_action" switches the topic on and
 * gives it title "title01" and sequence "seq01". "entry_spoken_action" and "entry_inactive_action"
 * each only switch it off. Condition lookups always return null, so this class gates nothing
 * itself.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_pflegerin_top_a07_pflegerin_manuscript : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_manuscript",true);
			SetTopicTitle("topics_pflegerin_top_a07_pflegerin_manuscript","title01");
			SetTopicSequence("topics_pflegerin_top_a07_pflegerin_manuscript","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_manuscript",false);
		}
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_manuscript",false);
		}
		/// <summary>
		/// The three case labels must match exactly the method names a caller asks for; a mismatch
		/// silently yields null.
		/// </summary>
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
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
