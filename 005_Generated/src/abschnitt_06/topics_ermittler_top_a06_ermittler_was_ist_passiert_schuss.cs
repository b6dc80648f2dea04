/*
 * Toggles one "ermittler" topic. Its active entry enables it with title key "title01" and sequence
 * "seq01". Its spoken entry disables it and stores active as "false". Only those two names resolve
 * in GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss : LogicBase
	{
		private void entry_active_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss", true);
			SetTopicTitle("topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss", "title01");
			SetTopicSequence("topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss", "seq01");
		}

		/// <summary>
		/// Unlike the other "ermittler" topics, this one sets no dialog group, so the group in
		/// effect is kept.
		/// </summary>
		private void entry_spoken_action(System.Object eventdata)
		{
			SetTopicActive("topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss", false);
			SetProperty("topics_ermittler_top_a06_ermittler_was_ist_passiert_schuss", "active", "false");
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
