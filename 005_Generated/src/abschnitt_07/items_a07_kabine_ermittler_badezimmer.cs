/*
 * Holds an examine setup, a second examine sequence and an off state for one item. All three are
 * handed out by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_badezimmer : LogicBase
  {
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_badezimmer", "examine");
      SetInteractionSequence("items_a07_kabine_ermittler_badezimmer", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_badezimmer", "mouseOverText01");
    }

    /// <summary>
    /// Replaces only the sequence, with examineSequence02. The examine mode and mouseOverText01
    /// stay from entry_unexamined_action.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_ermittler_badezimmer", "examine", "examineSequence02");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_badezimmer", "none");
    }

    /// <summary>
    /// Any name outside the three cases, including null, gives null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_unexamined_action": 
          return entry_unexamined_action;
        case "entry_examined_action": 
          return entry_examined_action;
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

    public items_a07_kabine_ermittler_badezimmer()
    {
    }
  }
}
