/*
 * Toggles one "ermittler" topic. The active entry makes it available with title "title01" and
 * sequence "seq01". The spoken entry hides it again and records active as the string "false". Both
 * actions are looked up by name through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag", true);
			SetTopicTitle("topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag", "title01");
			SetTopicSequence("topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag", "seq01");
		}

		/// <summary>
		/// This action has no SetDialogGroup call, so the current dialog group stays whatever it
		/// was before the topic was spoken.
		/// </summary>
		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag", false);
			SetProperty("topics_ermittler_top_a06_ermittler_was_ist_passiert_schlag", "active", "false");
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
