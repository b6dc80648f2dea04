/*
 * Follows the same pattern as the kaugummi item under its own id. Leaving inactive adds it to the
 * inventory, and entering inventory sets use mode, a mouse-over text and examineSequence01.
 * Entering off clears the mode and removes the item, and a transition action calls UseItem.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_20
{
[System.Serializable]
public class items_a20_dach_kaugummipapier : LogicBase
{
    private void entry_inventory_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummipapier", "use");
        SetCurrentMouseOverText("items_a20_dach_kaugummipapier", "mouseOverText01");
        SetInteractionSequence("items_a20_dach_kaugummipapier", "examine", "examineSequence01");
    }

    private void exit_inactive_action(object eventdata)
    {
        AddItemToInventory("items_a20_dach_kaugummipapier");
    }

    /// <summary>
    /// Clears the mode set by the inventory entry and undoes the add made on leaving inactive.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
        SetInteractionMode("items_a20_dach_kaugummipapier", "none");
        RemoveItemFromInventory("items_a20_dach_kaugummipapier");
    }

    private void transition_undefined_action(object eventdata)
    {
        UseItem("items_a20_dach_kaugummipapier");
    }

    /// <summary>
    /// The switch keys are the method names verbatim. Renaming a method without also changing its
    /// case string, or the string the host passes, turns that lookup into null.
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
