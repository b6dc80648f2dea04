/*
 * Drives the "top_a14_butler_verabschieben" dialog topic through three states. The active state
 * switches it on and assigns the title "title01" and the sequence "seq01". The spoken and inactive
 * states both only switch it off and keep the title and sequence that were assigned.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class topics_a14_butler_top_a14_butler_verabschieben : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_verabschieben", true); 
			SetTopicTitle("topics_a14_butler_top_a14_butler_verabschieben", "title01"); 
			SetTopicSequence("topics_a14_butler_top_a14_butler_verabschieben", "seq01"); 
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_verabschieben", false); 
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_verabschieben", false); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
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
