/*
 * Offers one "unbekannter" topic and removes it once it has been spoken. Activation sets the topic
 * active with title key "title01" and sequence "seq01". The spoken entry clears the active state,
 * selects the "default" dialog group and stores active as the string "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_unbekannter_top_a06_unbekannter_nicht_ansprechen : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_unbekannter_top_a06_unbekannter_nicht_ansprechen", true);
			SetTopicTitle("topics_unbekannter_top_a06_unbekannter_nicht_ansprechen", "title01");
			SetTopicSequence("topics_unbekannter_top_a06_unbekannter_nicht_ansprechen", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_unbekannter_top_a06_unbekannter_nicht_ansprechen", false);
			SetDialogGroup("default");
			SetProperty("topics_unbekannter_top_a06_unbekannter_nicht_ansprechen", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			// Only the two entry action names resolve, and everything else yields null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions are defined for this topic.
			return null;
		}
	}
}
