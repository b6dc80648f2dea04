/*
 * Holds four handlers for the items_a06_frachtraum_versteck_portemonnaie object, which add it to
 * and remove it from the inventory. exit_inactive_action adds it, and entry_off_action both clears
 * its mode and removes it again. entry_inventory_action sets the mode and texts, and
 * transition_undefined_action uses the item. All four are found by name through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_portemonnaie : LogicBase
  {

    /// <summary>
    /// Sets the mode to "use" but assigns no use sequence, only a hover text and the examine
    /// sequence.
    /// </summary>
    private void entry_inventory_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_portemonnaie", "use");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_portemonnaie", "mouseOverText01");
        SetInteractionSequence("items_a06_frachtraum_versteck_portemonnaie", "examine", "examineSequence01");
      }
    }

    /// <summary>
    /// Adds the item to the inventory; this is the only handler here that adds it.
    /// </summary>
    private void exit_inactive_action(Object eventdata)
    {
      {
        AddItemToInventory("items_a06_frachtraum_versteck_portemonnaie");
      }
    }

    /// <summary>
    /// Sets the mode to "none" first and then removes the item from the inventory.
    /// </summary>
    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_portemonnaie", "none");
        RemoveItemFromInventory("items_a06_frachtraum_versteck_portemonnaie");
      }
    }

    private void transition_undefined_action(Object eventdata)
    {
      {
        UseItem("items_a06_frachtraum_versteck_portemonnaie");
      }
    }
    #region Bindings

    /// <summary>
    /// Returns a delegate for each of the four names, and null otherwise.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_inventory_action": return new ActionDelegate(entry_inventory_action);
        case "exit_inactive_action": return new ActionDelegate(exit_inactive_action);
        case "entry_off_action": return new ActionDelegate(entry_off_action);
        case "transition_undefined_action": return new ActionDelegate(transition_undefined_action);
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

    #endregion
  }

}
