/*
 * Moves one item into and out of the inventory through named handlers. exit_inactive_action adds
 * it, entry_inventory_action makes it usable with its examine sequence and mouse-over text,
 * entry_off_action clears its mode and removes it, and transition_undefined_action calls UseItem
 * on it. GetActionDelegate maps each exact handler name to its method and returns null for any
 * other name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_portemonnaie : LogicBase
		{
		

			private void entry_inventory_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_portemonnaie","use");
				SetCurrentMouseOverText("items_a01_grossraumwagon_portemonnaie","mouseOverText01");
				SetInteractionSequence("items_a01_grossraumwagon_portemonnaie","examine","examineSequence01");
			}
			
			
			
			private void exit_inactive_action(object eventdata)
			{
				AddItemToInventory("items_a01_grossraumwagon_portemonnaie");
			}
			
			
			
			/// <summary>
			/// Sets the mode to none before taking the item out of the inventory. This is the only
			/// handler in this class that removes it.
			/// </summary>
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_portemonnaie","none");
				RemoveItemFromInventory("items_a01_grossraumwagon_portemonnaie");
			}
			
			
			
			private void transition_undefined_action(object eventdata)
			{
				UseItem("items_a01_grossraumwagon_portemonnaie");
			}
			


			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_inventory_action":
						return new ActionDelegate(this.entry_inventory_action);
					
					case "exit_inactive_action":
						return new ActionDelegate(this.exit_inactive_action);
					
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "transition_undefined_action":
						return new ActionDelegate(this.transition_undefined_action);
					
					default:
						return null;
				}
			}
			
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					default:
						return null;
				}
			}
		}
	}
}
