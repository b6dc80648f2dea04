/*
 * Runs an inventory item's lifecycle. Leaving the inactive state adds it to the inventory, and
 * entering inventory sets use mode and its mouse-over text. The ex1 and ex2 states switch which
 * examine sequence it shows, and entering off clears the mode and removes the item. One transition
 * action calls UseItem, another sets the found property to true, and the only condition reads the
 * schatzkammer scene's entered property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_diamant : LogicBase
{
    private void entry_inventory_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_diamant", "use");
        SetCurrentMouseOverText("items_a20_dach_diamant", "mouseOverText01");
    }

    private void entry_ex1_action(object eventdata)
    {
        // The examine sequence is chosen by state here, not at inventory entry. ex1 and ex2 each
        // overwrite the examine slot with their own sequence.
        SetInteractionSequence("items_a20_dach_diamant", "examine", "examineSequence01");
    }

    private void entry_ex2_action(object eventdata)
    {
        SetInteractionSequence("items_a20_dach_diamant", "examine", "examineSequence02");
    }

    /// <summary>
    /// The item is added when the inactive state is left, not when the inventory state is entered.
    /// </summary>
    private void exit_inactive_action(object eventdata)
    {
        AddItemToInventory("items_a20_dach_diamant");
    }

    /// <summary>
    /// Mode is reset before removal. Together these two calls undo what the inventory entry and the
    /// inactive exit did.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_diamant", "none");
        RemoveItemFromInventory("items_a20_dach_diamant");
    }

    private void transition_undefined_action(object eventdata)
    {
        UseItem("items_a20_dach_diamant");
    }

    /// <summary>
    /// Sets found only. Adding the item to the inventory happens separately, on leaving inactive.
    /// </summary>
    private void transition_undefined2_action(object eventdata)
    {
        SetProperty("items_a20_dach_diamant", "found", true);
    }

    /// <summary>
    /// Reads a bool stored under another object's id. The "entered" property of
    /// scenes_a20_schatzkammer decides this guarded transition, so it depends on that scene having
    /// set the property.
    /// </summary>
    private bool transition_undefined6_cond(object eventdata){
        return GetProperty<bool>("scenes_a20_schatzkammer", "entered");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "entry_inventory_action":
                return entry_inventory_action;
            case "entry_ex1_action":
                return entry_ex1_action;
            case "entry_ex2_action":
                return entry_ex2_action;
            case "exit_inactive_action":
                return exit_inactive_action;
            case "entry_off_action":
                return entry_off_action;
            case "transition_undefined_action":
                return transition_undefined_action;
            case "transition_undefined2_action":
                return transition_undefined2_action;
            default:
                return null;
        }
    } // end of GetActionDelegate()

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
        switch (delegateName) {
            case "transition_undefined6_cond":
                return transition_undefined6_cond;
            default:
                return null;
        }
    } // end of GetConditionDelegate()

}
} //end of namespace abschnitt_20
} //end of namespace Generated
