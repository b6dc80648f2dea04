/*
 * Treats items_a10_museum_aussen_portemonaie as an inventory item. Leaving its inactive state adds
 * it to the inventory. Its inventory entry makes it usable, with mouseOverText01 and
 * examineSequence01. Its off entry disables it and removes it from the inventory again. The single
 * transition handler calls UseItem on it, and handlers are looked up by name with no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_museum_aussen_portemonaie : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a10_museum_aussen_portemonaie", "use");
			SetCurrentMouseOverText("items_a10_museum_aussen_portemonaie", "mouseOverText01");
			// The mode is use, but the sequence registered is for examine. Examining it from the
			// inventory therefore has examineSequence01 to play.
			SetInteractionSequence("items_a10_museum_aussen_portemonaie", "examine", "examineSequence01");
		}
		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a10_museum_aussen_portemonaie");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_museum_aussen_portemonaie", "none");
			// This removal pairs with the add in exit_inactive_action. Turning the item off both
			// disables interaction and takes it out of the inventory.
			RemoveItemFromInventory("items_a10_museum_aussen_portemonaie");
		}
		private void transition_undefined_action(object eventdata)
		{
			UseItem("items_a10_museum_aussen_portemonaie");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_inventory_action":
					return new ActionDelegate(entry_inventory_action);
				case "exit_inactive_action":
					return new ActionDelegate(exit_inactive_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
