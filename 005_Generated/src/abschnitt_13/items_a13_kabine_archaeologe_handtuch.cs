/*
 * Carries a towel from the scene into the inventory. The unexamined state sets examine mode, and
 * the takeable state switches to take mode. Leaving the takeable state removes the towel from the
 * scenes and adds it to the inventory. The inventory state then gives it use mode, a second
 * examine sequence and a third hover text. Its transition passes use to UseItem, and the off state
 * turns interaction off and removes it from the inventory.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_handtuch : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_handtuch", "examine");
			SetInteractionSequence("items_a13_kabine_archaeologe_handtuch", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_handtuch", "mouseOverText01");
		}

		private void entry_takeable_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_handtuch", "take");
			SetInteractionSequence("items_a13_kabine_archaeologe_handtuch", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_handtuch", "mouseOverText02");
		}

		private void exit_takeable_action(object eventdata)
		{
			// Both steps happen in the exit action of the takeable state, with scene removal first
			// and the inventory add second.
			RemoveFromScenes("items_a13_kabine_archaeologe_handtuch");
			AddItemToInventory("items_a13_kabine_archaeologe_handtuch");
		}

		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_handtuch", "use");
			// The inventory version uses examineSequence02, which replaces the examine sequence
			// set in the unexamined state.
			SetInteractionSequence("items_a13_kabine_archaeologe_handtuch", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_handtuch", "mouseOverText03");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_handtuch", "none");
			RemoveItemFromInventory("items_a13_kabine_archaeologe_handtuch");
		}

		private void transition_transition2_action(object eventdata)
		{
			// No condition is offered, so use reaches UseItem without any target test.
			UseItem("items_a13_kabine_archaeologe_handtuch");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_takeable_action": return new ActionDelegate(entry_takeable_action);
				case "exit_takeable_action": return new ActionDelegate(exit_takeable_action);
				case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
