/*
 * Carries one item through the inventory. It is added when the inactive state is left, then used
 * or removed. It also has four examine sequences. Two of the examine handlers, and two transition
 * handlers, set the flags daunen_bett and daunen_vase to true. The item id is the same in every
 * call. Handlers are looked up by name; there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_briefchen : LogicBase
  {
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_briefchen", "none");
    }

    /// <summary>
    /// Sets only the use mode. Sequences and texts stay as before.
    /// </summary>
    private void entry_inventory_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_briefchen", "use");
    }

    /// <summary>
    /// Changes the sequence and text but not the mode.
    /// </summary>
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_briefchen", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_briefchen", "mouseOverText01");
    }

    /// <summary>
    /// Sets daunen_bett alongside examineSequence02, and shares mouseOverText02 with
    /// entry_ex3_action.
    /// </summary>
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_briefchen", "examine", "examineSequence02");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_briefchen", "mouseOverText02");
      SetProperty("items_a07_kabine_ermittler_briefchen", "daunen_bett", true);
    }

    /// <summary>
    /// Sets daunen_vase, the other flag, with examineSequence03 and the same mouseOverText02.
    /// </summary>
    private void entry_ex3_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_briefchen", "examine", "examineSequence03");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_briefchen", "mouseOverText02");
      SetProperty("items_a07_kabine_ermittler_briefchen", "daunen_vase", true);
    }

    private void entry_ex4_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_briefchen", "examine", "examineSequence04");
    }

    /// <summary>
    /// Adds the item to the inventory with no RemoveFromScenes call first, unlike the take exits of
    /// the other items.
    /// </summary>
    private void exit_inactive_action(object eventdata)
    {
      AddItemToInventory("items_a07_kabine_ermittler_briefchen");
    }

    /// <summary>
    /// Removes the item from the inventory and leaves the mode unchanged.
    /// </summary>
    private void transition_transition6_action(object eventdata)
    {
      RemoveItemFromInventory("items_a07_kabine_ermittler_briefchen");
    }

    private void transition_transition7_action(object eventdata)
    {
      UseItem("items_a07_kabine_ermittler_briefchen");
    }

    /// <summary>
    /// Sets the same flag as entry_ex3_action, daunen_vase, on a transition rather than on entry.
    /// </summary>
    private void transition_transition2_action(object eventdata)
    {
      SetProperty("items_a07_kabine_ermittler_briefchen", "daunen_vase", true);
    }

    /// <summary>
    /// Sets daunen_bett, matching entry_ex2_action.
    /// </summary>
    private void transition_transition4_action(object eventdata)
    {
      SetProperty("items_a07_kabine_ermittler_briefchen", "daunen_bett", true);
    }

    /// <summary>
    /// Eleven names are mapped. Any other name, null included, returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_off_action": 
          return entry_off_action;
        case "entry_inventory_action": 
          return entry_inventory_action;
        case "entry_ex1_action": 
          return entry_ex1_action;
        case "entry_ex2_action": 
          return entry_ex2_action;
        case "entry_ex3_action": 
          return entry_ex3_action;
        case "entry_ex4_action": 
          return entry_ex4_action;
        case "exit_inactive_action": 
          return exit_inactive_action;
        case "transition_transition6_action": 
          return transition_transition6_action;
        case "transition_transition7_action": 
          return transition_transition7_action;
        case "transition_transition2_action": 
          return transition_transition2_action;
        case "transition_transition4_action": 
          return transition_transition4_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_ermittler_briefchen()
    {
    }
  }
}
