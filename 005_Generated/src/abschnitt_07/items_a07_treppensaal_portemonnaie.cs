/*
 * Handles items_a07_treppensaal_portemonnaie as an inventory item. exit_inactive_action calls
 * AddItemToInventory. entry_inventory_action sets the examine mode with mouseOverText01 and
 * examineSequence01. entry_off_action sets the mode to "none" and calls RemoveItemFromInventory.
 * No UseItem handler exists here, so the item is only ever put into the examine mode.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_treppensaal_portemonnaie : LogicBase
    {
		void entry_inventory_action(object eventdata)
		{
// Unlike items_a07_salon_eiswuerfelzange, the inventory mode here is "examine", matching the key
// used for its sequence.
SetInteractionMode("items_a07_treppensaal_portemonnaie", "examine");
SetCurrentMouseOverText("items_a07_treppensaal_portemonnaie", "mouseOverText01");
SetInteractionSequence("items_a07_treppensaal_portemonnaie", "examine", "examineSequence01");
		}
		void exit_inactive_action(object eventdata)
		{
AddItemToInventory("items_a07_treppensaal_portemonnaie");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_treppensaal_portemonnaie", "none");
RemoveItemFromInventory("items_a07_treppensaal_portemonnaie");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_inventory_action":
					return new ActionDelegate(entry_inventory_action);
				case "exit_inactive_action":
					return new ActionDelegate(exit_inactive_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
