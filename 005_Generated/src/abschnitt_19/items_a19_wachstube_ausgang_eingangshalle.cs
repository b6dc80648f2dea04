/*
 * Controls the exit from the guard room to the entrance hall across three states. unpassable sets
 * leave mode, leaveSequence01 and a mouse-over text. first and following replace only the leave
 * sequence, with 02 and 03, and keep the mode and text set before. Two separate transitions both
 * go to scenes_a19_aussen_tuer.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_wachstube_ausgang_eingangshalle: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unpassable
		private void entry_unpassable_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_ausgang_eingangshalle","leave");
		    SetInteractionSequence("items_a19_wachstube_ausgang_eingangshalle","leave","leaveSequence01");
		    SetCurrentMouseOverText("items_a19_wachstube_ausgang_eingangshalle","mouseOverText01");
		}
		
		// entry action of state first
		private void entry_first_action(object eventdata)
		{
		    // Changes only the leave sequence; mode and mouse-over text stay as the previous state
		    // set them.
		    SetInteractionSequence("items_a19_wachstube_ausgang_eingangshalle","leave","leaveSequence02");
		}
		
		// entry action of state following
		private void entry_following_action(object eventdata)
		{
		    SetInteractionSequence("items_a19_wachstube_ausgang_eingangshalle","leave","leaveSequence03");
		}
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    // transition_undefined3_action makes the identical call, so both transitions end in
		    // the same scene whatever eventdata holds.
		    GoToScene("scenes_a19_aussen_tuer");
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    GoToScene("scenes_a19_aussen_tuer");
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unpassable_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unpassable_action);
				
				case "entry_first_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_first_action);
				
				case "entry_following_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_following_action);
				
				case "transition_undefined2_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined2_action);
				
				case "transition_undefined3_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined3_action);
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
