/*
 * Drives one topic for the "ermittler" dialog. Activation turns the topic on with title "title01"
 * and sequence "seq01". Once the topic has been spoken, it is turned off and dialog moves to the
 * "passiert" group rather than "default".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_ermittler_top_a06_ermittler_niedergeschlagen : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_niedergeschlagen", true);
			SetTopicTitle("topics_ermittler_top_a06_ermittler_niedergeschlagen", "title01");
			SetTopicSequence("topics_ermittler_top_a06_ermittler_niedergeschlagen", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_niedergeschlagen", false);
			// Switches to "passiert" rather than "default", so the follow-up dialog differs from
			// the captain topics.
			SetDialogGroup("passiert");
			// The string "false" is stored, not a boolean.
			SetProperty("topics_ermittler_top_a06_ermittler_niedergeschlagen", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
