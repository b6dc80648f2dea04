/*
 * Manages an item that moves into and out of the inventory. Its inventory entry sets "use" mode,
 * the examine sequence, the "inventory" property and one interaction item. Leaving the inactive
 * state adds the item to the inventory, and the off state removes it. One transition uses the
 * item, and another sends it to a slingshot object when the event names that object.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_steinchen : LogicBase
	{
		void entry_inventory_action(object eventdata)
		{
			// The mode is "use", yet the sequence registered below is under "examine", so the two
			// calls use different keys.
			SetInteractionMode("items_a07_unterdeck_steinchen", "use");
			SetCurrentMouseOverText("items_a07_unterdeck_steinchen", "mouseOverText01");
			SetInteractionSequence("items_a07_unterdeck_steinchen", "examine", "examineSequence01");
			SetProperty("items_a07_unterdeck_steinchen", "inventory", true);
			AddItemToInteractionList("items_a07_unterdeck_steinchen", "item01");
		}

		void exit_inactive_action(object eventdata)
		{
			// This runs on exit from the inactive state, which the inventory entry follows, so the
			// item is added to the inventory when it leaves that state.
			AddItemToInventory("items_a07_unterdeck_steinchen");
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_steinchen", "none");
			// The off state both disables interaction and removes the item, undoing
			// exit_inactive's add.
			RemoveItemFromInventory("items_a07_unterdeck_steinchen");
		}

		void transition_transition_action(object eventdata)
		{
			UseItem("items_a07_unterdeck_steinchen");
		}

		void transition_transition2_action(object eventdata)
		{
			// Passes this item's own key as the payload of "used_by" to the slingshot object.
			SendToAsset("items_a07_vorderdeck_zwille", "used_by", "items_a07_unterdeck_steinchen");
		}

		bool transition_transition2_cond(object eventdata)
		{
			// A null event yields false, and a non-string event throws on the cast; only the exact
			// slingshot key passes.
			return ((string)eventdata == "items_a07_vorderdeck_zwille");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
			case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_transition2_action": return new ActionDelegate(transition_transition2_action);

			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "transition_transition2_cond": return new ConditionDelegate(transition_transition2_cond);

			default: return null;
			}
		}
	}
}
