/*
 * Drives one dialog topic through three entry actions that are resolved by name. Active turns the
 * topic on with title01 and seq01 and writes "true" to "active". Spoken turns it off, switches to
 * the "default" dialog group and writes "false". Inactive only turns it off. The handlers ignore
 * their event argument.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Junge, wo wohnt er"
	/// </summary>
	[Serializable]
	public class topics_junge_top_a01_junge_wo_wohnt_er : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_wohnt_er", true);
			SetTopicTitle("topics_junge_top_a01_junge_wo_wohnt_er", "title01");
			SetTopicSequence("topics_junge_top_a01_junge_wo_wohnt_er", "seq01");
			SetProperty("topics_junge_top_a01_junge_wo_wohnt_er", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_wohnt_er", false);
			SetDialogGroup("default");
			SetProperty("topics_junge_top_a01_junge_wo_wohnt_er", "active", "false");
		}
		
		/// <summary>
		/// Turns the topic off without resetting the dialog group or writing "active".
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_wohnt_er", false);
		}
		
		/// <summary>
		/// Name matching is exact and case-sensitive. Anything not listed, null included, returns
		/// null.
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
