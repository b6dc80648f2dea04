/*
 * Runs the same two-step cycle for its own topic id. Activation switches the topic on with title
 * "title01" and sequence "seq01". Once spoken, it is switched off, the dialog group is set to
 * "default" and the "active" property becomes "false". Lookups of "entry_inactive_action" or any
 * condition return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_die_pflegerin","active","false");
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
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
