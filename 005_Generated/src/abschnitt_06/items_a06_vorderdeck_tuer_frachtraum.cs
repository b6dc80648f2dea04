/*
 * Holds two handlers for the items_a06_vorderdeck_tuer_frachtraum object, found by name through
 * GetActionDelegate. entry_unexamined_action sets the "examine" mode with examineSequence01 and a
 * hover text. entry_off_action sets the mode to "none".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_vorderdeck_tuer_frachtraum : LogicBase
  {

    /// <summary>
    /// The mode and the sequence slot are both "examine" here, unlike the salon door, which uses
    /// "leave".
    /// </summary>
    private void entry_unexamined_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_vorderdeck_tuer_frachtraum", "examine");
        SetInteractionSequence("items_a06_vorderdeck_tuer_frachtraum", "examine", "examineSequence01");
        SetCurrentMouseOverText("items_a06_vorderdeck_tuer_frachtraum", "mouseOverText01");
      }
    }

    private void entry_off_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_vorderdeck_tuer_frachtraum", "none");
      }
    }
    #region Bindings

    /// <summary>
    /// Both names resolve; any other name, null included, returns null.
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
