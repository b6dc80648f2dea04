/*
 * Only sets the topic up: its single action switches the topic on with title "title01" and
 * sequence "seq01". Nothing here ever switches it off. Every other action name and every condition
 * name gets null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_pflegerin_top_a07_pflegerin_verabschieden : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_verabschieden",true);
			SetTopicTitle("topics_pflegerin_top_a07_pflegerin_verabschieden","title01");
			SetTopicSequence("topics_pflegerin_top_a07_pflegerin_verabschieden","seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
			}
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
