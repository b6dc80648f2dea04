/*
 * Manages a topic that mirrors its state in a string property. On activation the topic is switched
 * on with title "title01" and sequence "seq01", and "active" is set to "true". On being spoken it
 * is switched off, the dialog group becomes "default", and "active" is set to "false".
 * Inactivation only switches it off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_internat : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_internat",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_internat","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_internat","seq01");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_internat","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_internat",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_internat","active","false");
		}
		/// <summary>
		/// Differs from entry_spoken_action in changing neither the dialog group nor the "active"
		/// property.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_internat",false);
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
			// Names other than the three above yield null, and GetConditionDelegate below yields
			// null for every name.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
