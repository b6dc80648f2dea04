/*
 * Moves one item from the scene into the inventory and on to use. The take handlers are followed
 * by an inventory handler that sets use mode, and a transition calls UseItem. All calls address
 * the same item id. Handlers are found by name; there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_tonbandspule : LogicBase
  {
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandspule", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_tonbandspule", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tonbandspule", "mouseOverText01");
    }

    /// <summary>
    /// Sets the mode to use but binds the examine sequence to examineSequence02. The mode and the
    /// sequence key therefore differ.
    /// </summary>
    private void entry_inventory_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandspule", "use");
      SetInteractionSequence("items_a07_kabine_baronin_tonbandspule", "examine", "examineSequence02");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tonbandspule", "mouseOverText02");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandspule", "none");
    }

    /// <summary>
    /// Take mode uses takeSequence01 and mouseOverText03.
    /// </summary>
    private void entry_take_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandspule", "take");
      SetInteractionSequence("items_a07_kabine_baronin_tonbandspule", "take", "takeSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tonbandspule", "mouseOverText03");
    }

    /// <summary>
    /// Removes the item from the scenes before adding it to the inventory. Both steps together move
    /// it from the scene into the player's holdings.
    /// </summary>
    private void exit_take_action(object eventdata)
    {
      RemoveFromScenes("items_a07_kabine_baronin_tonbandspule");
      AddItemToInventory("items_a07_kabine_baronin_tonbandspule");
    }

    /// <summary>
    /// Calls UseItem with this item's own id.
    /// </summary>
    private void transition_undefined_action(object eventdata)
    {
      UseItem("items_a07_kabine_baronin_tonbandspule");
    }

    /// <summary>
    /// Six names map to handlers; any other name gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_ex1_action": 
          return entry_ex1_action;
        case "entry_inventory_action": 
          return entry_inventory_action;
        case "entry_off_action": 
          return entry_off_action;
        case "entry_take_action": 
          return entry_take_action;
        case "exit_take_action": 
          return exit_take_action;
        case "transition_undefined_action": 
          return transition_undefined_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_baronin_tonbandspule()
    {
    }
  }
}
