/*
 * Sets up an item that is added to and taken out of the inventory. Entering the inventory handler
 * puts it in use mode and gives it a mouse-over text and an examine sequence. The exit handler of
 * the inactive state adds it to the inventory. The off handler disables it and removes it again,
 * and the transition handler uses it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_kabine_frau_triplette : LogicBase
	{
		void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a16_kabine_frau_triplette", "use");
			SetCurrentMouseOverText("items_a16_kabine_frau_triplette", "mouseOverText01");
			SetInteractionSequence("items_a16_kabine_frau_triplette", "examine", "examineSequence01");
		}
		void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a16_kabine_frau_triplette");
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_kabine_frau_triplette", "none");
			RemoveItemFromInventory("items_a16_kabine_frau_triplette");
		}
		void transition_transition_action(object eventdata)
		{
			UseItem("items_a16_kabine_frau_triplette");
		}
		
		/// <summary>
		/// Unknown names return null, and no condition handlers exist.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_inventory_action": return entry_inventory_action;
				case "exit_inactive_action": return exit_inactive_action;
				case "entry_off_action": return entry_off_action;
				case "transition_transition_action": return transition_transition_action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				default: return null;
			}
		}
	}

}
