/*
 * Sets up an item's interaction from its state. In the inventory state it offers examine, using
 * the examineSequence01 sequence and a mouse-over text key. In the off state it turns interaction
 * off, and one transition adds the item to the inventory. Its condition compares the event payload
 * with a configured parameter.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	[Serializable]
	public class items_a01_grossraumwagon_herztabletten  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void entry_inventory_action( object eventdata )
		{
			this.SetInteractionMode("items_a01_grossraumwagon_herztabletten", "examine");
			this.SetInteractionSequence("items_a01_grossraumwagon_herztabletten", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a01_grossraumwagon_herztabletten", "mouseOverText01");
		}
	
		private void entry_off_action( object eventdata )
		{
			this.SetInteractionMode("items_a01_grossraumwagon_herztabletten", "none");
		}
	
		private void transition_transition_action( object eventdata )
		{
			this.AddItemToInventory("items_a01_grossraumwagon_herztabletten");
		}
	
		private bool transition_transition1_cond( object eventdata )
		{
			// String == compares values, so a payload equal to the usedByItem01 parameter passes.
			// A payload that is not a string throws InvalidCastException, while a null payload
			// simply compares as null.
			return (string)eventdata == this.GetParam("items_a01_grossraumwagon_herztabletten", "usedByItem01");
		}		
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "entry_inventory_action":return entry_inventory_action;
		     case "entry_off_action":return entry_off_action;
		     case "transition_transition_action":return transition_transition_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
		     case "transition_transition1_cond":return transition_transition1_cond;
			}

			return null;
		}
	}
}
