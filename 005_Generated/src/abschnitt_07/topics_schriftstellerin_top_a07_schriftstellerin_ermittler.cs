/*
 * Handles three named actions for its topic. Activation switches the topic on, assigns title
 * "title01" and sequence "seq01", and records "true" under the "active" property. The spoken
 * action reverses this: it switches the topic off, sets dialog group "default" and records
 * "false". The inactive action only switches the topic off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_ermittler : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_ermittler",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_ermittler","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_ermittler","seq01");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_ermittler","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_ermittler",false);
			// The dialog group is set unconditionally, so whatever group was current before is
			// replaced by "default".
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_ermittler","active","false");
		}
		/// <summary>
		/// Because no property is written here, the "active" property keeps "true" from activation
		/// even though the topic is off.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_ermittler",false);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
