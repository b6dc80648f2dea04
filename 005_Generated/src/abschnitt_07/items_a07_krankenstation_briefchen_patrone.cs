/*
 * Keeps the "inventory" property of "items_a07_krankenstation_briefchen_patrone" in step with its
 * presence in the inventory. Leaving "inactive" adds the item, and entering "inventory" sets the
 * property true and makes the item examinable. Leaving "inventory" removes the item and sets the
 * property false. GetActionDelegate resolves the four callbacks by exact name, and there are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_briefchen_patrone : LogicBase

	{
		private void entry_inventory_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_briefchen_patrone", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_briefchen_patrone", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_briefchen_patrone", "mouseOverText01");
			
			// Pairs with the false written on exit below, so the two must be changed together if
			// the flag moves.
			SetProperty ("items_a07_krankenstation_briefchen_patrone", "inventory", true);
		}

		private void exit_inventory_action(object eventdata)
		{
			
			RemoveItemFromInventory ("items_a07_krankenstation_briefchen_patrone");
			
			SetProperty ("items_a07_krankenstation_briefchen_patrone", "inventory", false);
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_briefchen_patrone", "none");
		}

		private void exit_inactive_action(object eventdata)
		{
			
			// The item enters the inventory when it leaves "inactive", not when it enters
			// "inventory".
			AddItemToInventory ("items_a07_krankenstation_briefchen_patrone");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_inventory_action": return entry_inventory_action;
			case "exit_inventory_action": return exit_inventory_action;
			case "entry_off_action": return entry_off_action;
			case "exit_inactive_action": return exit_inactive_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
