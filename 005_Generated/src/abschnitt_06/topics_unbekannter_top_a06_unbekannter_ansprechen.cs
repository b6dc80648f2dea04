/*
 * Switches one "unbekannter" topic on and off. The active entry enables it with title "title01"
 * and sequence "seq01". The spoken entry disables it, returns dialog to the "default" group and
 * writes active as the string "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_unbekannter_top_a06_unbekannter_ansprechen : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_unbekannter_top_a06_unbekannter_ansprechen", true);
			SetTopicTitle("topics_unbekannter_top_a06_unbekannter_ansprechen", "title01");
			SetTopicSequence("topics_unbekannter_top_a06_unbekannter_ansprechen", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_unbekannter_top_a06_unbekannter_ansprechen", false);
			SetDialogGroup("default");
			SetProperty("topics_unbekannter_top_a06_unbekannter_ansprechen", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			// Any other name, including null, returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
