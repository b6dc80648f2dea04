/*
 * Runs three actions for its topic, each found by exact name. Activation switches the topic on,
 * sets title "title01" and sequence "seq01", and writes "true" to "active". Speaking switches it
 * off, sets dialog group "default", and writes "false". Inactivation switches it off and makes no
 * other change.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_verhoer : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_verhoer",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_verhoer","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_verhoer","seq01");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_verhoer","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_verhoer",false);
			// Runs between the two topic updates, so a spoken event always ends in group
			// "default".
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_verhoer","active","false");
		}
		/// <summary>
		/// Leaves the dialog group and the "active" property as they were, so "active" can still
		/// read "true" after this runs.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_verhoer",false);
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
			// Null also comes back for a null delegateName, because a switch on a null string
			// matches no case label.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
