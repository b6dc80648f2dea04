/*
 * Switches its topic on, with title "title01" and sequence "seq01", when activated. When the topic
 * is spoken, it switches it off, selects dialog group "default" and stores "false" as the "active"
 * property. With no inactive action, that lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_mord : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_mord",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_mord","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_mord","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_mord",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_mord","active","false");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
			}
			// Reached for "entry_inactive_action" as well, since this class lists only two cases.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
