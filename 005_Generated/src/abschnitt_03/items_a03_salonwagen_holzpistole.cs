/*
 * Ties items_a03_salonwagen_holzpistole to the inventory. Leaving the inactive setup adds it, the
 * off action removes it, and the transition action calls UseItem on it. The inventory entry action
 * gives it use mode, mouse-over text and an examine sequence. All actions are found by name
 * through GetActionDelegate.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_holzpistole : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_holzpistole", "use");
			this.SetCurrentMouseOverText("items_a03_salonwagen_holzpistole", "mouseOverText01");
			this.SetInteractionSequence("items_a03_salonwagen_holzpistole", "examine", "examineSequence01");
		}

		private void exit_inactive_action(object eventdata)
		{
			// The item is added on exit rather than entry, so it reaches the inventory as the
			// inactive setup is left.
			this.AddItemToInventory("items_a03_salonwagen_holzpistole");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_holzpistole", "none");
			// Disabling and removal happen in the same action, so an item turned off here does not
			// stay in the inventory.
			this.RemoveItemFromInventory("items_a03_salonwagen_holzpistole");
		}

		private void transition_undefined_action(object eventdata)
		{
			this.UseItem("items_a03_salonwagen_holzpistole");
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
					break;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			return null;
		}

	}
}
