/*
 * Drives one dialogue topic through two states. Entering active shows the topic with its title and
 * sequence keys. Entering spoken hides it again, returns dialogue to the default group and marks
 * it inactive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void entry_active_action( object eventdata )
		{
			this.SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug", true);
			this.SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug", "title01");
			this.SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug", "seq01");
		}
	
		private void entry_spoken_action( object eventdata )
		{
			// The property active is written as the string "false", not as a bool, so any check on
			// it has to compare strings.
			this.SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug", false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug", "active", "false");
		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "entry_active_action":return entry_active_action;
		     case "entry_spoken_action":return entry_spoken_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
