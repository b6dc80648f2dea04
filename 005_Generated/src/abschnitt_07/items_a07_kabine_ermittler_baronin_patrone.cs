/*
 * Takes one item from the scene into the inventory and later removes it again. It has a take
 * setup, an exit handler that moves the item into the inventory, a use mode, and three further
 * examine sequences. A use transition calls UseItem, and two paths call RemoveItemFromInventory.
 * The item id is the same in every call. Handlers are found by name; there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_baronin_patrone : LogicBase
  {
    /// <summary>
    /// The take interaction is bound to examineSequence01, not to a take sequence, and the
    /// mouse-over text is mouseOverText02.
    /// </summary>
    private void entry_takeable_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_baronin_patrone", "take");
      SetInteractionSequence("items_a07_kabine_ermittler_baronin_patrone", "take", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_baronin_patrone", "mouseOverText02");
    }

    /// <summary>
    /// RemoveFromScenes runs before AddItemToInventory, so the item leaves the scene before it
    /// enters the inventory.
    /// </summary>
    private void exit_takeable_action(object eventdata)
    {
      RemoveFromScenes("items_a07_kabine_ermittler_baronin_patrone");
      AddItemToInventory("items_a07_kabine_ermittler_baronin_patrone");
    }

    /// <summary>
    /// Sets only the mode to use. Sequences and texts stay as earlier handlers left them.
    /// </summary>
    private void entry_inventory_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_baronin_patrone", "use");
    }

    /// <summary>
    /// Sets examineSequence02 and mouseOverText03 but not the mode. entry_ex3_action and
    /// entry_ex4_action change only the sequence.
    /// </summary>
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_baronin_patrone", "examine", "examineSequence02");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_baronin_patrone", "mouseOverText03");
    }

    private void entry_ex3_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_baronin_patrone", "examine", "examineSequence03");
    }

    private void entry_ex4_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_baronin_patrone", "examine", "examineSequence04");
    }

    /// <summary>
    /// Unlike the other off handlers in these files, this one also removes the item from the
    /// inventory.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_baronin_patrone", "none");
      RemoveItemFromInventory("items_a07_kabine_ermittler_baronin_patrone");
    }

    private void transition_transition5_action(object eventdata)
    {
      UseItem("items_a07_kabine_ermittler_baronin_patrone");
    }

    /// <summary>
    /// Removes the item from the inventory without changing the interaction mode. entry_off_action
    /// does both.
    /// </summary>
    private void transition_transition6_action(object eventdata)
    {
      RemoveItemFromInventory("items_a07_kabine_ermittler_baronin_patrone");
    }

    /// <summary>
    /// Nine names map to handlers; any other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_takeable_action": 
          return entry_takeable_action;
        case "exit_takeable_action": 
          return exit_takeable_action;
        case "entry_inventory_action": 
          return entry_inventory_action;
        case "entry_ex2_action": 
          return entry_ex2_action;
        case "entry_ex3_action": 
          return entry_ex3_action;
        case "entry_ex4_action": 
          return entry_ex4_action;
        case "entry_off_action": 
          return entry_off_action;
        case "transition_transition5_action": 
          return transition_transition5_action;
        case "transition_transition6_action": 
          return transition_transition6_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_ermittler_baronin_patrone()
    {
    }
  }
}
