/*
 * Logic for the army-knife item. Entering the inventory state sets "use" mode, the mouse-over text
 * and the examine sequence. Leaving the inactive state adds the item to the inventory. Entering
 * the off state sets the mode to none and removes the item again. The transition action uses the
 * item.
 */
using System;
using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_12
{
	/// <summary>
	/// items_a12_bahnhof_armeemesser
	/// </summary>
	[Serializable]
	public class items_a12_bahnhof_armeemesser : LogicBase
	{
		protected void entry_inventory_action (object eventdata)
		{
			SetInteractionMode ("items_a12_bahnhof_armeemesser", "use");
			SetCurrentMouseOverText ("items_a12_bahnhof_armeemesser", "mouseOverText01");
			SetInteractionSequence ("items_a12_bahnhof_armeemesser", "examine", "examineSequence01");
		}

		protected void exit_inactive_action (object eventdata)
		{
			AddItemToInventory ("items_a12_bahnhof_armeemesser");
		}

		/// <summary>
		/// Clears the interaction mode before removing the item from the inventory, so nothing can
		/// be done with it after it leaves.
		/// </summary>
		protected void entry_off_action (object eventdata)
		{
			SetInteractionMode ("items_a12_bahnhof_armeemesser", "none");
			RemoveItemFromInventory ("items_a12_bahnhof_armeemesser");
		}

		protected void transition_transition_action (object eventdata)
		{
			UseItem ("items_a12_bahnhof_armeemesser");
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_inventory_action":
				return new ActionDelegate (entry_inventory_action);
			case "exit_inactive_action":
				return new ActionDelegate (exit_inactive_action);
			case "entry_off_action":
				return new ActionDelegate (entry_off_action);
			case "transition_transition_action":
				return new ActionDelegate (transition_transition_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}
