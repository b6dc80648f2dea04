/*
 * Runs one dialog topic through three entry actions. A caller fetches each action by name from
 * GetActionDelegate and passes it an event argument, which none of the actions reads. Entering
 * active turns the topic on with title01 and seq01 and writes the string "true" to its "active"
 * property. Entering spoken turns it off, switches the dialog group to "default" and writes
 * "false". Entering inactive only turns it off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Junge, verschwundene Brieftasche"
	/// </summary>
	[Serializable]
	public class topics_junge_top_a01_junge_verschwundene_brieftasche : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_verschwundene_brieftasche", true);
			SetTopicTitle("topics_junge_top_a01_junge_verschwundene_brieftasche", "title01");
			SetTopicSequence("topics_junge_top_a01_junge_verschwundene_brieftasche", "seq01");
			SetProperty("topics_junge_top_a01_junge_verschwundene_brieftasche", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_verschwundene_brieftasche", false);
			SetDialogGroup("default");
			SetProperty("topics_junge_top_a01_junge_verschwundene_brieftasche", "active", "false");
		}
		
		/// <summary>
		/// Unlike entry_spoken_action, it leaves the dialog group and the "active" property as they
		/// are.
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_verschwundene_brieftasche", false);
		}
		
		/// <summary>
		/// Each lookup builds a new delegate. Names match exactly and case-sensitively, and any
		/// other name, null included, falls to the default and returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate(entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate(entry_spoken_action);
			case "entry_inactive_action":
				return new ActionDelegate(entry_inactive_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// The class offers no conditions, so every name, null included, returns null.
		/// </summary>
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
