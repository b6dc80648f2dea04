/*
 * Treats items_a10_wachstube_schluessel as an inventory item. Leaving its inactive state adds it
 * to the inventory. The inventory entry makes it usable and sets its inventory property to true.
 * The off entry disables it and removes it from the inventory. Other assets read this key:
 * items_a10_wachstube_bueroklammer reads its property, and items_a10_wachstube_schaltkasten's
 * condition matches its name.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_schluessel : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_schluessel", "use");
			SetCurrentMouseOverText("items_a10_wachstube_schluessel", "mouseOverText01");
			SetInteractionSequence("items_a10_wachstube_schluessel", "examine", "examineSequence01");
			// This is the flag items_a10_wachstube_bueroklammer checks. It is written true here,
			// and no handler in this class resets it, not even entry_off_action.
			SetProperty("items_a10_wachstube_schluessel", "inventory", true);
		}
		private void exit_inactive_action(object eventdata)
		{
			// The add runs on leaving the inactive state rather than on an entry. It pairs with
			// the removal in entry_off_action.
			AddItemToInventory("items_a10_wachstube_schluessel");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_schluessel", "none");
			RemoveItemFromInventory("items_a10_wachstube_schluessel");
		}
		private void transition_transition_action(object eventdata)
		{
			UseItem("items_a10_wachstube_schluessel");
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
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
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
