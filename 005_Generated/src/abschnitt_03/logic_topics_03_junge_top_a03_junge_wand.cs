/*
 * Three dialogue-topic classes for the wall topics. Each has an activation action that turns its
 * topic on with title "title01" and sequence "seq01". Each has a spoken action that turns it off.
 * The classes differ in their other calls. mann_erkannt also has an entry_inactive_action and does
 * not write the "active" property when spoken. The other two write "active" as the string "false".
 * Lookups happen only through the name switches, which return null for any unlisted name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class topics_03_junge_top_a03_junge_wand_mann_erkannt : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			// Turns the topic on before assigning its title and sequence, all under this class's
			// own topic name.
			SetTopicActive("topics_03_junge_top_a03_junge_wand_mann_erkannt", true);
			SetTopicTitle("topics_03_junge_top_a03_junge_wand_mann_erkannt", "title01");
			SetTopicSequence("topics_03_junge_top_a03_junge_wand_mann_erkannt", "seq01");
		}
		
		private void entry_spoken_action(object eventdata)
		{
			// Unlike the other topics in this section, this spoken action only calls
			// SetTopicActive(false). It leaves the "active" property untouched, so any reader of
			// that property still sees its earlier value.
			SetTopicActive("topics_03_junge_top_a03_junge_wand_mann_erkannt", false);
		}
		
		private void entry_inactive_action(object eventdata)
		{
			// Has the same effect as entry_spoken_action; two event names lead to the identical
			// deactivation.
			SetTopicActive("topics_03_junge_top_a03_junge_wand_mann_erkannt", false);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				// Three action names are mapped here, one more than the sibling classes. A
				// sequence asking for "entry_inactive_action" on those siblings gets null.
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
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
	public class topics_03_junge_top_a03_junge_wand_war_es_ein_mann : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_wand_war_es_ein_mann", true);
			SetTopicTitle("topics_03_junge_top_a03_junge_wand_war_es_ein_mann", "title01");
			SetTopicSequence("topics_03_junge_top_a03_junge_wand_war_es_ein_mann", "seq01");
		}
		
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_wand_war_es_ein_mann", false);
			// Clears both the topic flag and the "active" property, the latter as the string
			// "false".
			SetProperty("topics_03_junge_top_a03_junge_wand_war_es_ein_mann", "active", "false");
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
	public class topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag", true);
			SetTopicTitle("topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag", "title01");
			SetTopicSequence("topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag", "seq01");
		}
		
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag", false);
			// Same two-step deactivation as war_es_ein_mann, applied to the briefumschlag topic.
			SetProperty("topics_03_junge_top_a03_junge_wand_wo_ist_briefumschlag", "active", "false");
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
