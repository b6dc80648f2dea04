/*
 * Handles three named actions for its topic. Activation switches it on with title "title01" and
 * sequence "seq01", then stores "true" as the "active" property. Speaking switches it off, sets
 * dialog group "default", and stores "false". Inactivation switches it off and nothing else.
 * GetConditionDelegate never returns a delegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb","seq01");
			// Written last in activation, so the property says "true" only after the title and
			// sequence are in place.
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb",false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb","active","false");
		}
		/// <summary>
		/// The topic is switched off, but "active" keeps its last value; for example, after
		/// activation and then inactivation it reads "true".
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_wer_ist_der_dieb",false);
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
			// Unlisted names fall through to null.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
