/*
 * Holds a single handler for the items_a06_nebendeck_ausgang_oberdeck object, which puts it in
 * "leave" mode with leaveSequence01 and a hover text. The handler is found by name through
 * GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_nebendeck_ausgang_oberdeck : LogicBase
  {

    private void entry_door_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_nebendeck_ausgang_oberdeck", "leave");
        SetInteractionSequence("items_a06_nebendeck_ausgang_oberdeck", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a06_nebendeck_ausgang_oberdeck", "mouseOverText01");
      }
    }
    #region Bindings

    /// <summary>
    /// Only entry_door_action resolves; every other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_door_action": return new ActionDelegate(entry_door_action);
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
