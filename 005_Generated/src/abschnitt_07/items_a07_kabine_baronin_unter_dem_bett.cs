/*
 * Holds an examine setup and an off state for one item. The examine setup sets the mode, the first
 * sequence and the first mouse-over text. Both handlers are handed out by name, and no conditions
 * are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_unter_dem_bett : LogicBase
  {
    /// <summary>
    /// Sets the mode, the sequence and the text in one step.
    /// </summary>
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_unter_dem_bett", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_unter_dem_bett", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_unter_dem_bett", "mouseOverText01");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_unter_dem_bett", "none");
    }

    /// <summary>
    /// Names other than the two cases, or null, return null.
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

    public items_a07_kabine_baronin_unter_dem_bett()
    {
    }
  }
}
