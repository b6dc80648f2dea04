/*
 * Runs a key-ring inventory item with two states that differ in their examine sequence. The kabine
 * state sets use mode, hover text and examineSequence01, while the nicht_kabine state only swaps
 * in examineSequence02. The item is added to the inventory when its inactive state is left. It
 * passes use to UseItem, and in the off state it loses interaction and leaves the inventory.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_schluesselbund : LogicBase
	{
		private void entry_kabine_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_schluesselbund", "use");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_schluesselbund", "mouseOverText01");
			SetInteractionSequence("items_a13_kabine_archaeologe_schluesselbund", "examine", "examineSequence01");
		}

		private void entry_nicht_kabine_action(object eventdata)
		{
			// Only the examine sequence changes, so use mode and mouseOverText01 stay as last set.
			SetInteractionSequence("items_a13_kabine_archaeologe_schluesselbund", "examine", "examineSequence02");
		}

		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a13_kabine_archaeologe_schluesselbund");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_schluesselbund", "none");
			RemoveItemFromInventory("items_a13_kabine_archaeologe_schluesselbund");
		}

		private void transition_transition4_action(object eventdata)
		{
			// No condition is offered, so UseItem is called without any check of the target.
			UseItem("items_a13_kabine_archaeologe_schluesselbund");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_kabine_action": return new ActionDelegate(entry_kabine_action);
				case "entry_nicht_kabine_action": return new ActionDelegate(entry_nicht_kabine_action);
				case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "transition_transition4_action": return new ActionDelegate(transition_transition4_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
