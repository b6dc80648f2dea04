/*
 * Two dialogue-topic classes control whether a topic is offered. Each class passes its own full
 * topic name to every call. entry_active_action switches the topic on and sets its title to
 * "title01" and its sequence to "seq01". entry_spoken_action switches the topic off again and also
 * writes the property "active". No conditions exist, so the actions run whenever the owning logic
 * calls them by name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class topics_03_junge_top_a03_junge_tisch_mann : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			// Activation comes first, then the title and sequence. All three calls use the same
			// topic name, so a rename must change every string literal in the class.
			SetTopicActive("topics_03_junge_top_a03_junge_tisch_mann", true);
			SetTopicTitle("topics_03_junge_top_a03_junge_tisch_mann", "title01");
			SetTopicSequence("topics_03_junge_top_a03_junge_tisch_mann", "seq01");
		}
		
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_tisch_mann", false);
			// The value passed is the string "false", not a Boolean. This differs from the Boolean
			// true and false used by the persistent task classes.
			SetProperty("topics_03_junge_top_a03_junge_tisch_mann", "active", "false");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}

	}
	[Serializable]
	public class topics_03_junge_top_a03_junge_tisch_was_tut_er_hier : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", true);
			SetTopicTitle("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "title01");
			SetTopicSequence("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "seq01");
		}
		
		/// <summary>
		/// Same pattern as the class above, with its own topic name used in both calls.
		/// </summary>
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", false);
			SetProperty("topics_03_junge_top_a03_junge_tisch_was_tut_er_hier", "active", "false");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}

	}
}
