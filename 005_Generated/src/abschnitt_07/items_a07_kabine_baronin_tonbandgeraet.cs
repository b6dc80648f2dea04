/*
 * Gives one item an examine setup, a second examine sequence, an off state and a relocation to
 * pos01. Its handlers are returned by name, and no condition delegates exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_tonbandgeraet : LogicBase
  {
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandgeraet", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_tonbandgeraet", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tonbandgeraet", "mouseOverText01");
    }

    /// <summary>
    /// Swaps only the sequence. The mode and mouseOverText01 from entry_unexamined_action still
    /// apply.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_tonbandgeraet", "examine", "examineSequence02");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tonbandgeraet", "none");
    }

    /// <summary>
    /// Changes only the position. The interaction mode is left as it was.
    /// </summary>
    private void transition_transition2_action(object eventdata)
    {
      SetLocation("items_a07_kabine_baronin_tonbandgeraet", "pos01");
    }

    /// <summary>
    /// Unmatched or null names return null.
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
        case "transition_transition2_action": 
          return transition_transition2_action;
        default: 
          return null;
      }
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public items_a07_kabine_baronin_tonbandgeraet()
    {
    }
  }
}
