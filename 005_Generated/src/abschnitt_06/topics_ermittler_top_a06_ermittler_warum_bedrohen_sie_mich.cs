/*
 * Activates and retires one "ermittler" topic. The active entry sets the topic on with title key
 * "title01" and sequence "seq01". The spoken entry sets it off, moves dialog to the "passiert"
 * group and stores active as the string "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", true);
			SetTopicTitle("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", "title01");
			SetTopicSequence("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", "seq01");
		}

		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", false);
			SetDialogGroup("passiert");
			SetProperty("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
			}
			// Names are matched exactly, and unknown ones get null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// The topic has no guard conditions.
			return null;
		}
	}
}
