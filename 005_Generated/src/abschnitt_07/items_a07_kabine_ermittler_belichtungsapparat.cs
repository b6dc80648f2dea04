/*
 * Holds an examine setup and an off state for one item. Both are handed out by name, and no
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_belichtungsapparat : LogicBase
  {
    /// <summary>
    /// Sets the mode, the first sequence and mouseOverText01 together.
    /// </summary>
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_belichtungsapparat", "examine");
      SetInteractionSequence("items_a07_kabine_ermittler_belichtungsapparat", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_belichtungsapparat", "mouseOverText01");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_belichtungsapparat", "none");
    }

    /// <summary>
    /// Unmatched or null names yield null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_unexamined_action": 
          return entry_unexamined_action;
        case "entry_off_action": 
          return entry_off_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_ermittler_belichtungsapparat()
    {
    }
  }
}
