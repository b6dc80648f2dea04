/*
 * Runs an inventory item with no combinations of its own. It is added to the inventory when its
 * inactive state is left and gets use mode, hover text and an examine sequence in the inventory
 * state. It reports use through UseItem, and in the off state it loses interaction and leaves the
 * inventory. Unlike the plain magnet it registers no interaction partner and offers no condition.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_magnet_am_faden : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_magnet_am_faden", "use");
			SetCurrentMouseOverText("items_a13_grossraumwagon_magnet_am_faden", "mouseOverText01");
			SetInteractionSequence("items_a13_grossraumwagon_magnet_am_faden", "examine", "examineSequence01");
		}

		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a13_grossraumwagon_magnet_am_faden");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_magnet_am_faden", "none");
			RemoveItemFromInventory("items_a13_grossraumwagon_magnet_am_faden");
		}

		private void transition_transition_action(object eventdata)
		{
			// Use is passed straight to UseItem with no target test, since the condition lookup
			// always returns null.
			UseItem("items_a13_grossraumwagon_magnet_am_faden");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
				case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
