/*
 * Sets up the actions for characters_araber's state auf_transporter, which the state machine
 * fetches by name through GetActionDelegate. Entering the state sets the interaction flags to 1
 * and marks seq01 as a not-allowed interaction sequence. Leaving sets the flags back to 0 and does
 * not touch the seq01 setting.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class characters_araber: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state auf_transporter
		private void entry_auf_transporter_action(object eventdata)
		{
		    SetInteractionFlags("characters_araber",1);
		    SetNotAllowedInteractionSequence("characters_araber","seq01");
		}
		
		// exit action of state auf_transporter
		private void exit_auf_transporter_action(object eventdata)
		{
		    SetInteractionFlags("characters_araber",0);
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			// Case labels must match the method names exactly, including case. Any other name,
			// null included, falls to default and returns null.
			switch (delegateName) {
				case "entry_auf_transporter_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_auf_transporter_action);
				
				case "exit_auf_transporter_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.exit_auf_transporter_action);
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions are declared, so every name returns null.
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
