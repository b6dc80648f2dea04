/*
 * Moves items_a10_wachstube_bueroklammer from the scene into the inventory and on towards removal.
 * It starts examinable. One transition takes it out of the scenes and into the inventory, where
 * its entry handler makes it usable with a second examine sequence and text. Further transitions
 * use it and remove it from the inventory. Its one condition depends on another asset: it holds
 * while items_a10_wachstube_schluessel has its inventory property set.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_bueroklammer : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_bueroklammer", "examine");
			SetInteractionSequence("items_a10_wachstube_bueroklammer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_bueroklammer", "mouseOverText01");
		}
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_bueroklammer", "use");
			// In use mode the examine sequence becomes examineSequence02, while examineSequence01
			// belonged to the unexamined state.
			SetInteractionSequence("items_a10_wachstube_bueroklammer", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a10_wachstube_bueroklammer", "mouseOverText02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_bueroklammer", "none");
		}
		private void transition_transition_action(object eventdata)
		{
			// Both calls are needed to move the clip. It leaves the scenes and is then added to
			// the inventory.
			RemoveFromScenes("items_a10_wachstube_bueroklammer");
			AddItemToInventory("items_a10_wachstube_bueroklammer");
		}
		private void transition_transition1_action(object eventdata)
		{
			UseItem("items_a10_wachstube_bueroklammer");
		}
		private void transition_transition2_action(object eventdata)
		{
			// Only takes it out of the inventory. Its interaction mode is left unchanged here.
			RemoveItemFromInventory("items_a10_wachstube_bueroklammer");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_inventory_action":
					return new ActionDelegate(entry_inventory_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				// Only transition_undefined_cond resolves. Every other name returns null.
				case "transition_undefined_cond":
					return new ConditionDelegate(transition_undefined_cond);
				default:
					return null;
			}
		}
		private bool transition_undefined_cond(object eventdata)
		{
			// Reads the key's flag, not this item's. The key's entry_inventory_action writes true
			// when the key enters its inventory state, after which this returns true.
			return GetProperty<bool>("items_a10_wachstube_schluessel", "inventory");
		}
	}
}
