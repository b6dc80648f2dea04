/*
 * Holds two handlers for the items_a06_treppensaal_tuer_salon object, handed out by name through
 * GetActionDelegate. entry_unexamined_action sets the "leave" mode with leaveSequence01 and a
 * hover text. entry_off_action sets the mode to "none".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_treppensaal_tuer_salon : LogicBase
  {

    /// <summary>
    /// Despite the handler's name, the mode set here is "leave", not "examine".
    /// </summary>
    private void entry_unexamined_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_treppensaal_tuer_salon", "leave");
        SetInteractionSequence("items_a06_treppensaal_tuer_salon", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a06_treppensaal_tuer_salon", "mouseOverText01");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_treppensaal_tuer_salon", "none");
      }
    }
    #region Bindings

    /// <summary>
    /// Both names resolve; any other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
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
