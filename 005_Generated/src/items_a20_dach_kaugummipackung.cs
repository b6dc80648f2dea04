/*
 * Handles an inventory item whose inventory entry registers both a use sequence and an examine
 * sequence, along with use mode and its mouse-over text. Leaving inactive adds it to the
 * inventory, and entering off clears the mode and removes it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_kaugummipackung : LogicBase
{
    private void entry_inventory_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummipackung", "use");
        SetCurrentMouseOverText("items_a20_dach_kaugummipackung", "mouseOverText01");
        // Both sequence slots are filled at once: use gets useSequence01 and examine gets
        // examineSequence01. This class has no transition action calling UseItem, unlike the
        // kaugummi and kaugummipapier items.
        SetInteractionSequence("items_a20_dach_kaugummipackung", "use", "useSequence01");
        SetInteractionSequence("items_a20_dach_kaugummipackung", "examine", "examineSequence01");
    }

    private void exit_inactive_action(object eventdata)
    {
        AddItemToInventory("items_a20_dach_kaugummipackung");
    }

    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummipackung", "none");
        RemoveItemFromInventory("items_a20_dach_kaugummipackung");
    }

    /// <summary>
    /// Three actions are exposed. Any other requested name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_inventory_action":
                return entry_inventory_action;
            case "exit_inactive_action":
                return exit_inactive_action;
            case "entry_off_action":
                return entry_off_action;
            default:
                return null;
        }
    } // end of GetActionDelegate()

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        return null;
    } // end of GetConditionDelegate()

}
} //end of namespace abschnitt_20
} //end of namespace Generated
