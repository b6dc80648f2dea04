/*
 * Runs an inventory item that can be used on a letter envelope. It is added to the inventory when
 * its inactive state is left. In the inventory state it gets use mode, hover text, an examine
 * sequence and the partner item01, and the off state takes it out of the inventory. When the
 * target of a use is items_a13_kabine_briefumschlag_nachricht, it sends a used_by message naming
 * itself to that envelope instead of playing a sequence.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_armeemesser : LogicBase
	{
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_armeemesser", "use");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_armeemesser", "mouseOverText01");
			SetInteractionSequence("items_a13_kabine_archaeologe_armeemesser", "examine", "examineSequence01");
			// Unlike the magnet, no cross-referenced hover text is set for this partner.
			AddItemToInteractionList("items_a13_kabine_archaeologe_armeemesser", "item01");
		}

		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a13_kabine_archaeologe_armeemesser");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_armeemesser", "none");
			RemoveItemFromInventory("items_a13_kabine_archaeologe_armeemesser");
		}

		private void transition_transition_action(object eventdata)
		{
			UseItem("items_a13_kabine_archaeologe_armeemesser");
		}

		private void transition_transition2_action(object eventdata)
		{
			// The envelope asset gets the message, with this item's name as the data, so the
			// message identifies which item was used on it.
			SendToAsset("items_a13_kabine_briefumschlag_nachricht", "used_by", "items_a13_kabine_archaeologe_armeemesser");
		}

		private bool transition_transition2_cond(object eventdata)
		{
			// eventdata is cast to string: null or any other name gives false, and a non-string
			// value makes the cast throw.
			return (string)(eventdata) == "items_a13_kabine_briefumschlag_nachricht";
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
