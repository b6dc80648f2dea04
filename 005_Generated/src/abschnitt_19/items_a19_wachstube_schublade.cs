/*
 * Sets up the drawer through the states use, ex, use2 and off. The first three each rewrite mode,
 * sequence and mouse-over text, while off only sets the mode to none. use2 also sets the examine
 * sequence to the literal string none, which replaces the examineSequence01 that ex assigned. Its
 * use sequence moves to useSequence02 and its text to mouseOverText03.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_wachstube_schublade: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state use
		private void entry_use_action(object eventdata)
		{
		    // First of two use setups. use2 repeats the mode with useSequence02 and
		    // mouseOverText03.
		    SetInteractionMode("items_a19_wachstube_schublade","use");
		    SetInteractionSequence("items_a19_wachstube_schublade","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_wachstube_schublade","mouseOverText01");
		}
		
		// entry action of state ex
		private void entry_ex_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_schublade","examine");
		    SetInteractionSequence("items_a19_wachstube_schublade","examine","examineSequence01");
		    SetCurrentMouseOverText("items_a19_wachstube_schublade","mouseOverText02");
		}
		
		// entry action of state off
		private void entry_off_action(object eventdata)
		{
		    // Leaves every sequence and text as the last state set them; only the mode changes.
		    SetInteractionMode("items_a19_wachstube_schublade","none");
		}
		
		// entry action of state use2
		private void entry_use2_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_schublade","use");
		    // The string none is passed as a sequence id, not null, and it replaces
		    // examineSequence01 from entry_ex_action.
		    SetInteractionSequence("items_a19_wachstube_schublade","examine","none");
		    SetInteractionSequence("items_a19_wachstube_schublade","use","useSequence02");
		    SetCurrentMouseOverText("items_a19_wachstube_schublade","mouseOverText03");
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_use_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_use_action);
				
				case "entry_ex_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_ex_action);
				
				case "entry_off_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
				
				case "entry_use2_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_use2_action);
				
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
