/*
 * Applies the same inventory pattern to items_a03_salonwagen_portemonnaie. The exit action of the
 * inactive setup puts it in the inventory, and the inventory entry action makes it usable with
 * mouse-over text and examineSequence01. The transition action calls UseItem, and the off action
 * disables it and takes it out again. Actions are returned by exact name from GetActionDelegate,
 * and there are no condition delegates.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_portemonnaie : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			// The mode is use, but only the examine sequence is assigned; this class sets no use
			// sequence for the item.
			this.SetInteractionMode("items_a03_salonwagen_portemonnaie", "use");
			this.SetCurrentMouseOverText("items_a03_salonwagen_portemonnaie", "mouseOverText01");
			this.SetInteractionSequence("items_a03_salonwagen_portemonnaie", "examine", "examineSequence01");
		}

		private void exit_inactive_action(object eventdata)
		{
			this.AddItemToInventory("items_a03_salonwagen_portemonnaie");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_portemonnaie", "none");
			this.RemoveItemFromInventory("items_a03_salonwagen_portemonnaie");
		}

		private void transition_undefined_action(object eventdata)
		{
			this.UseItem("items_a03_salonwagen_portemonnaie");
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
