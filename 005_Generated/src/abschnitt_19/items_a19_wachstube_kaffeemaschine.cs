/*
 * Sets up the coffee machine. unexamined sets use mode, a use sequence and a mouse-over text. off
 * turns interaction off and sets the property heiss to true. Nothing in this class sets heiss back
 * to false.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_wachstube_kaffeemaschine: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unexamined
		private void entry_unexamined_action(object eventdata)
		{
		    // Only a use sequence is assigned; this item gets no examine sequence in any state.
		    SetInteractionMode("items_a19_wachstube_kaffeemaschine","use");
		    SetInteractionSequence("items_a19_wachstube_kaffeemaschine","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_wachstube_kaffeemaschine","mouseOverText01");
		}
		
		// entry action of state off
		private void entry_off_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_kaffeemaschine","none");
		    SetProperty("items_a19_wachstube_kaffeemaschine","heiss",true);
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unexamined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
				
				case "entry_off_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
				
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
