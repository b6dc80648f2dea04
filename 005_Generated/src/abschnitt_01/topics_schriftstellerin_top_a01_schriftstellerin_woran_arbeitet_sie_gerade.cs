/*
 * Runs a dialogue topic through three states and exposes one guard. Active shows the topic and
 * sets the string property active to "true". Spoken hides it, sets that property to "false" and
 * switches to the default dialog group. Inactive only hides it. The guard accepts an event payload
 * that is a positive float.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void entry_active_action( object eventdata )
		{
			this.SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", true);
			this.SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", "title01");
			this.SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", "seq01");
			this.SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", "active", "true");
		}
	
		private void entry_spoken_action( object eventdata )
		{
			this.SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", false);
			this.SetDialogGroup("default");
			this.SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", "active", "false");
		}
	
		private void entry_inactive_action( object eventdata )
		{
			// Unlike the spoken state, this leaves both the active property and the dialog group
			// unchanged.
			this.SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade", false);
		}
	
		private bool transition_undefined3_cond( object eventdata )
		{
			// An unboxing cast: 1f passes and 0f fails. A payload that is not a boxed float throws
			// instead of returning false.
			return (float)eventdata > 0;
		}		
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "entry_active_action":return entry_active_action;
		     case "entry_spoken_action":return entry_spoken_action;
		     case "entry_inactive_action":return entry_inactive_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
		     case "transition_undefined3_cond":return transition_undefined3_cond;
			}

			return null;
		}
	}
}
