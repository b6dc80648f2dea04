/*
 * Handles the heart tablets as an inventory item: leaving the inactive state adds it to the
 * inventory of char01, the inventory state offers it for use with an examine sequence, using it
 * calls UseItem, and off removes it from the inventory and disables interaction.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_herztabletten : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_inventory_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_herztabletten", "use");
			SetCurrentMouseOverText("items_a01_grossraumwagon_herztabletten", "mouseOverText01");
			SetInteractionSequence("items_a01_grossraumwagon_herztabletten", "examine", "examineSequence01");
		}
		/// <summary>
		/// Runs as the inactive state is left, so the item lands in char01's inventory before the
		/// next state's entry action runs.
		/// </summary>
		private void exit_inactive_action(object eventdata) {
			AddItemToInventoryOfCharacter("items_a01_grossraumwagon_herztabletten", "char01");
		}
		/// <summary>
		/// Interaction is set to none before the item is taken out of the inventory.
		/// </summary>
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_herztabletten", "none");
			RemoveItemFromInventory("items_a01_grossraumwagon_herztabletten");
		}
		private void transition_undefined_action(object eventdata) {
			UseItem("items_a01_grossraumwagon_herztabletten");
		}
		/// <summary>
		/// Names not listed return null, and GetConditionDelegate returns null for every name.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_inventory_action": { return entry_inventory_action; }
				case "exit_inactive_action": { return exit_inactive_action; }
				case "entry_off_action": { return entry_off_action; }
				case "transition_undefined_action": { return transition_undefined_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
