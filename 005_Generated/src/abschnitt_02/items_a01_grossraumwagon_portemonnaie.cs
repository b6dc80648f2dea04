/*
 * Uses the same item setup as herztabletten but without a condition. Entering inventory enables
 * examine with a sequence and a mouse-over text key, entering off disables interaction, and the
 * transition adds the item to the inventory.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	[Serializable]
	public class items_a01_grossraumwagon_portemonnaie  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void entry_inventory_action( object eventdata )
		{
			this.SetInteractionMode("items_a01_grossraumwagon_portemonnaie", "examine");
			this.SetInteractionSequence("items_a01_grossraumwagon_portemonnaie", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a01_grossraumwagon_portemonnaie", "mouseOverText01");
		}
	
		private void entry_off_action( object eventdata )
		{
			this.SetInteractionMode("items_a01_grossraumwagon_portemonnaie", "none");
		}
	
		private void transition_transition_action( object eventdata )
		{
			// The id passed is this object's own instance id, the same string the section factory
			// uses to construct it.
			this.AddItemToInventory("items_a01_grossraumwagon_portemonnaie");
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
		
			
			return null;
		}
	}
}
