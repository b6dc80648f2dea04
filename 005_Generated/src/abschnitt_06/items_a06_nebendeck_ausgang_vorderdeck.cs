/*
 * Holds two handlers for the items_a06_nebendeck_ausgang_vorderdeck object, handed out by name
 * through GetActionDelegate. entry_leave1_action sets the "leave" mode, the first leave sequence
 * and the hover text. entry_leave2_action swaps only the leave sequence.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_nebendeck_ausgang_vorderdeck : LogicBase
  {

    private void entry_leave1_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_nebendeck_ausgang_vorderdeck", "leave");
        SetInteractionSequence("items_a06_nebendeck_ausgang_vorderdeck", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a06_nebendeck_ausgang_vorderdeck", "mouseOverText01");
      }
    }

    /// <summary>
    /// Replaces only the leave sequence with leaveSequence02; it does not set the mode or the hover
    /// text.
    /// </summary>
    private void entry_leave2_action(Object eventdata)
    {
      {
        SetInteractionSequence("items_a06_nebendeck_ausgang_vorderdeck", "leave", "leaveSequence02");
      }
    }
    #region Bindings

    /// <summary>
    /// Both handler names resolve; any other name gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
        case "entry_leave2_action": return new ActionDelegate(entry_leave2_action);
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
