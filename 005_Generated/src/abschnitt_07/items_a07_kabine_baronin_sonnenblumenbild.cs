/*
 * Holds the two handlers for one item, handed out by name through GetActionDelegate. One handler
 * sets examine mode with its first sequence and mouse-over text; the other turns interaction off.
 * No conditions are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_sonnenblumenbild : LogicBase
  {
    /// <summary>
    /// Sets all three parts of the examine setup: mode, sequence and mouse-over text.
    /// </summary>
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_sonnenblumenbild", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_sonnenblumenbild", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_sonnenblumenbild", "mouseOverText01");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_sonnenblumenbild", "none");
    }

    /// <summary>
    /// Any name other than the two listed, null included, returns null.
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

    public items_a07_kabine_baronin_sonnenblumenbild()
    {
    }
  }
}
