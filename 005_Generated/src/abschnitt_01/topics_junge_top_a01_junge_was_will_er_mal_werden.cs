/*
 * Handles one dialog topic with two entry actions that are looked up by name. Entering active
 * turns the topic on with title01 and seq01. Entering spoken turns it off, selects the "default"
 * dialog group and writes "false" to the "active" property. Activation writes no "active" value,
 * so this class sets that property only when the topic is spoken.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Junge, was will er mal werden"
	/// </summary>
	[Serializable]
	public class topics_junge_top_a01_junge_was_will_er_mal_werden : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_was_will_er_mal_werden", true);
			SetTopicTitle("topics_junge_top_a01_junge_was_will_er_mal_werden", "title01");
			SetTopicSequence("topics_junge_top_a01_junge_was_will_er_mal_werden", "seq01");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_was_will_er_mal_werden", false);
			SetDialogGroup("default");
			SetProperty("topics_junge_top_a01_junge_was_will_er_mal_werden", "active", "false");
		}
		
		/// <summary>
		/// Only the two action names below resolve. "entry_inactive_action" and any other name,
		/// null included, return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate(entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate(entry_spoken_action);
			default:
				return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			default:
				return null;
			}
		}
	}
}
