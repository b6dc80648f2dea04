/*
 * Drives the "top_a14_butler_aussteigen" dialog topic through three states. Entering the active
 * state turns the topic on and sets its title to "title01" and its sequence to "seq01". Entering
 * either the spoken or the inactive state only switches the topic off and leaves its title and
 * sequence as they were.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class topics_a14_butler_top_a14_butler_aussteigen : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_aussteigen", true); 
			SetTopicTitle("topics_a14_butler_top_a14_butler_aussteigen", "title01"); 
			SetTopicSequence("topics_a14_butler_top_a14_butler_aussteigen", "seq01"); 
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_aussteigen", false); 
		}

		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_aussteigen", false); 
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
