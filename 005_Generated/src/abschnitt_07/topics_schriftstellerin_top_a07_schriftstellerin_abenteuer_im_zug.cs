/*
 * Moves a topic from offered to spoken. Activation switches it on with title "title01" and
 * sequence "seq01". The spoken action switches it off, selects dialog group "default" and stores
 * the string "false" as its "active" property. No inactive action exists, so that name resolves to
 * null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug",true);
			SetTopicTitle("topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug","title01");
			SetTopicSequence("topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug",false);
			// The dialog group is changed between switching the topic off and writing the
			// property, so both changes follow every spoken event.
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a07_schriftstellerin_abenteuer_im_zug","active","false");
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
