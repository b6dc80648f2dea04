/*
 * Runs one topic through activation, speaking and inactivation, each fetched by name via
 * GetActionDelegate. Activation switches the topic on with title "title01" and sequence "seq01",
 * then writes "true" to its "active" property. Speaking switches it off, sets dialog group
 * "default" and writes "false". Inactivation switches it off and nothing more.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_manuscript : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_manuscript",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_manuscript","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_manuscript","seq01");
			// The property change comes last, after the topic is switched on and its title and
			// sequence are set.
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_manuscript","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_manuscript",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_manuscript","active","false");
		}
		/// <summary>
		/// The "active" property is not written here, so if activation ran earlier it still holds
		/// "true" afterwards.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_manuscript",false);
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
