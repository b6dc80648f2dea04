/*
 * Keeps a topic and its "active" property in step. Activation switches the topic on with title
 * "title01" and sequence "seq01", then sets "active" to "true". Speaking switches the topic off,
 * moves to dialog group "default" and sets "active" to "false". Inactivation switches the topic
 * off without touching the property. Callers obtain each action from GetActionDelegate by its
 * exact name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen","seq01");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen",false);
			// Replaces the current dialog group with "default" every time the topic is spoken.
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen","active","false");
		}
		/// <summary>
		/// Changes only the topic switch; after a prior activation, "active" remains "true".
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_vater_des_jungen",false);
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
