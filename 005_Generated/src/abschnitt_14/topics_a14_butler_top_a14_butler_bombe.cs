/*
 * Controls the "top_a14_butler_bombe" dialog topic. Activation enables it with the title "title01"
 * and the sequence "seq01". Once the topic is spoken, it is switched off and its "active" property
 * is written with the string "false". No inactive-state action is resolved here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class topics_a14_butler_top_a14_butler_bombe : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_bombe", true); 
			SetTopicTitle("topics_a14_butler_top_a14_butler_bombe", "title01"); 
			SetTopicSequence("topics_a14_butler_top_a14_butler_bombe", "seq01"); 
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_bombe", false); 
			SetProperty("topics_a14_butler_top_a14_butler_bombe", "active", "false"); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_active_action":
				return entry_active_action;
			case "entry_spoken_action":
				return entry_spoken_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
