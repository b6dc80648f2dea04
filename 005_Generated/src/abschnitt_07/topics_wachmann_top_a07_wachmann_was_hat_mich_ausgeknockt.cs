/*
 * Controls the topic topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt in the same way as
 * the other wachmann topic. Entering active shows the topic with title01 and seq01. Entering
 * spoken turns it off, sets the dialog group treppensaal and writes its active property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt" action="active" }
		private void entry_active_action(object eventdata)
		{
			{
				base.SetTopicActive("topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt", true);
				base.SetTopicTitle("topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt", "title01");
				base.SetTopicSequence("topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt", "seq01");
			}
		}
		// transition { event="entry" target="topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt" action="spoken" }
		private void entry_spoken_action(object eventdata)
		{
			{
				// Turns off the topic and its active property together, and selects the same
				// dialog group, treppensaal, that the sibling topic sets.
				base.SetTopicActive("topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt", false);
				base.SetDialogGroup("treppensaal");
				base.SetProperty("topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt", "active", "false");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Maps active and spoken to fresh delegates; any other name gets null.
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
			// No guards, so this always returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
