/*
 * Holds two handlers for the items_a06_frachtraum_versteck_messer object, handed out by name
 * through GetActionDelegate. entry_take2_action puts the object in "take" mode with takeSequence02
 * and a hover text. entry_off_action sets the mode to "none".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_frachtraum_versteck_messer : LogicBase
  {

    /// <summary>
    /// This is the only handler that sets a take sequence, and it uses takeSequence02.
    /// </summary>
    private void entry_take2_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_messer", "take");
        SetInteractionSequence("items_a06_frachtraum_versteck_messer", "take", "takeSequence02");
        SetCurrentMouseOverText("items_a06_frachtraum_versteck_messer", "mouseOverText01");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_frachtraum_versteck_messer", "none");
      }
    }
    #region Bindings

    /// <summary>
    /// Only entry_take2_action and entry_off_action resolve; other names, null included, give null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_take2_action": return new ActionDelegate(entry_take2_action);
        case "entry_off_action": return new ActionDelegate(entry_off_action);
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
