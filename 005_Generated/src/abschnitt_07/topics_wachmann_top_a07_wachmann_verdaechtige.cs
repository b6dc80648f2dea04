/*
 * Controls the topic topics_wachmann_top_a07_wachmann_verdaechtige through two entry actions.
 * Entering active turns the topic on with title01 and seq01. Entering spoken turns it off, sets
 * the dialog group to treppensaal and writes its active property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class topics_wachmann_top_a07_wachmann_verdaechtige : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="topics_wachmann_top_a07_wachmann_verdaechtige" action="active" }
		private void entry_active_action(object eventdata)
		{
			{
				base.SetTopicActive("topics_wachmann_top_a07_wachmann_verdaechtige", true);
				base.SetTopicTitle("topics_wachmann_top_a07_wachmann_verdaechtige", "title01");
				base.SetTopicSequence("topics_wachmann_top_a07_wachmann_verdaechtige", "seq01");
			}
		}
		// transition { event="entry" target="topics_wachmann_top_a07_wachmann_verdaechtige" action="spoken" }
		private void entry_spoken_action(object eventdata)
		{
			{
				// The topic flag and the active property are both switched off in this step, so
				// they stay in agreement.
				base.SetTopicActive("topics_wachmann_top_a07_wachmann_verdaechtige", false);
				base.SetDialogGroup("treppensaal");
				base.SetProperty("topics_wachmann_top_a07_wachmann_verdaechtige", "active", "false");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns a new delegate for active or spoken, and null for any other name.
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
			// No conditions exist, so every name maps to null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
