/*
 * Gives one item an examine setup and an off state. Its transition handler sets the property
 * untersucht to true. Handlers are returned by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_alarmmelder : LogicBase
  {
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_alarmmelder", "examine");
      SetInteractionSequence("items_a07_kabine_ermittler_alarmmelder", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_alarmmelder", "mouseOverText01");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_alarmmelder", "none");
    }

    /// <summary>
    /// Changes only the property untersucht. The interaction mode is left alone.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      SetProperty("items_a07_kabine_ermittler_alarmmelder", "untersucht", true);
    }

    /// <summary>
    /// Three names map to handlers; anything else returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_unexamined_action": 
          return entry_unexamined_action;
        case "entry_off_action": 
          return entry_off_action;
        case "transition_transition_action": 
          return transition_transition_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_ermittler_alarmmelder()
    {
    }
  }
}
