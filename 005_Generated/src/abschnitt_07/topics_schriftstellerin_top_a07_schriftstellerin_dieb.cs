/*
 * Keeps a topic's on/off state and its "active" property in step across three actions fetched by
 * name. Activation switches it on, sets title "title01" and sequence "seq01" and writes "true" to
 * "active". Speaking switches it off, picks dialog group "default" and writes "false". The
 * inactive action only switches it off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_dieb : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_dieb",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_dieb","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_dieb","seq01");
			// Written as the text "true" after the topic has been switched on.
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_dieb","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_dieb",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_dieb","active","false");
		}
		private void entry_inactive_action(object eventdata)
		{
			// Leaves the "active" property untouched. For example, after activation followed by
			// inactivation, the topic is off while the property still reads "true".
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_dieb",false);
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
