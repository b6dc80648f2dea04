/*
 * Models the handbrake as two states with mirrored setups plus a boolean property geloest.
 * Entering unexamined or geloest sets use mode with the 01 or 02 examine and use sequences and
 * mouse-over texts. The two transition actions write geloest as true and as false. Which
 * transition runs, and when, is decided by the state machine that fetches these handlers by name.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_seite_transporter_handbremse: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unexamined
		private void entry_unexamined_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_handbremse","use");
		    SetInteractionSequence("items_a19_seite_transporter_handbremse","examine","examineSequence01");
		    SetInteractionSequence("items_a19_seite_transporter_handbremse","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transporter_handbremse","mouseOverText01");
		}
		
		// entry action of state geloest
		private void entry_geloest_action(object eventdata)
		{
		    // Makes the same four calls as the unexamined entry with only the 02 ids, so a state
		    // change swaps every interaction text in one step.
		    SetInteractionMode("items_a19_seite_transporter_handbremse","use");
		    SetInteractionSequence("items_a19_seite_transporter_handbremse","examine","examineSequence02");
		    SetInteractionSequence("items_a19_seite_transporter_handbremse","use","useSequence02");
		    SetCurrentMouseOverText("items_a19_seite_transporter_handbremse","mouseOverText02");
		}
		
		// action of transition undefined
		private void transition_undefined_action(object eventdata)
		{
		    // Writes true. transition_undefined1_action writes false, so the property holds
		    // whichever of the two ran last.
		    SetProperty("items_a19_seite_transporter_handbremse","geloest",true);
		}
		
		// action of transition undefined1
		private void transition_undefined1_action(object eventdata)
		{
		    // The property is written only by these two transitions in this class. The entry
		    // actions never read it.
		    SetProperty("items_a19_seite_transporter_handbremse","geloest",false);
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unexamined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
				
				case "entry_geloest_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_geloest_action);
				
				case "transition_undefined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
				
				case "transition_undefined1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
				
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
