/*
 * Runs an inventory item that is added to the inventory when its inactive state is left and can be
 * used on another item. In the inventory state it gets use mode, hover text, an examine sequence
 * and the partner usedByItem01 with a hover text tied to that partner. When the target is
 * items_a13_salonwagen_wolle, it plays one of two usedBy sequences, chosen by scene and a
 * character flag. The off state removes it from the inventory.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_magnet : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_magnet", "use");
			SetCurrentMouseOverText("items_a13_grossraumwagon_magnet", "mouseOverText01");
			SetInteractionSequence("items_a13_grossraumwagon_magnet", "examine", "examineSequence01");
			AddItemToInteractionList("items_a13_grossraumwagon_magnet", "usedByItem01");
			// The cross-referenced hover text is keyed to usedByItem01, the entry added to the
			// interaction list just before.
			SetCurrentMouseOverTextCrossreferenced("items_a13_grossraumwagon_magnet", "usedByMo01_01", "usedByItem01");
		}

		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a13_grossraumwagon_magnet");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_magnet", "none");
			RemoveItemFromInventory("items_a13_grossraumwagon_magnet");
		}

		private void transition_transition_action(object eventdata)
		{
			UseItem("items_a13_grossraumwagon_magnet");
		}

		private void transition_transition2_action(object eventdata)
		{
			// Sequence 02 plays in scenes_dach, or anywhere while the araber uebergang_oben flag
			// is true. For example, another scene with the flag false plays 01. The scene test
			// short-circuits, so the flag is read only outside scenes_dach.
			if (GetCurrentScene() == "scenes_dach" || GetProperty<bool>("characters_araber", "uebergang_oben")) {
				PlaySequence("items_a13_grossraumwagon_magnet", "usedBySequence02");
			} else
			{
				PlaySequence("items_a13_grossraumwagon_magnet", "usedBySequence01");
			}
		}

		private bool transition_transition2_cond(object eventdata)
		{
			// eventdata is cast to string, so null or another item name gives false, and a
			// non-string value makes the cast throw InvalidCastException.
			return (string)(eventdata) == "items_a13_salonwagen_wolle";
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
				case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
				case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition2_cond": return new ConditionDelegate(transition_transition2_cond);
			}
			return null;
		}
	}
}
