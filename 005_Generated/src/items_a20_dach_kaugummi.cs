/*
 * Runs a plain inventory item. Leaving inactive adds it to the inventory, and entering inventory
 * sets use mode, its mouse-over text and examineSequence01 in one step. Entering off sets mode
 * none and removes it, and one transition action calls UseItem. Actions are looked up by exact
 * method-name string, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_kaugummi : LogicBase
{
    /// <summary>
    /// Unlike the diamant item, the examine sequence is fixed once at inventory entry rather than
    /// switched by later states.
    /// </summary>
    private void entry_inventory_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummi", "use");
        SetCurrentMouseOverText("items_a20_dach_kaugummi", "mouseOverText01");
        SetInteractionSequence("items_a20_dach_kaugummi", "examine", "examineSequence01");
    }

    private void exit_inactive_action(object eventdata)
    {
        AddItemToInventory("items_a20_dach_kaugummi");
    }

    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummi", "none");
        RemoveItemFromInventory("items_a20_dach_kaugummi");
    }

    /// <summary>
    /// UseItem receives this item's own id string. That literal is repeated in every call in the
    /// class, so a rename must change all of them.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
        UseItem("items_a20_dach_kaugummi");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_inventory_action":
                return entry_inventory_action;
            case "exit_inactive_action":
                return exit_inactive_action;
            case "entry_off_action":
                return entry_off_action;
            case "transition_undefined_action":
                return transition_undefined_action;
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
