/*
 * Sets up the car radio in two states. unexamined sets use mode, examine and use sequences and a
 * mouse-over text. off only switches the mode to none and leaves the sequences and text from
 * unexamined as they were.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_seite_transporter_autoradio: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unexamined
		private void entry_unexamined_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_autoradio","use");
		    SetInteractionSequence("items_a19_seite_transporter_autoradio","examine","examineSequence01");
		    SetInteractionSequence("items_a19_seite_transporter_autoradio","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transporter_autoradio","mouseOverText01");
		}
		
		// entry action of state off
		private void entry_off_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_autoradio","none");
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				// A misspelled state-machine name falls to default and returns null instead of a
				// handler.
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
