/*
 * Gives one item an examine setup, a later examine sequence and an off state, all under the same
 * id. Handlers are looked up by name through GetActionDelegate. No condition delegates exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_tuer_schloss : LogicBase
  {
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tuer_schloss", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_tuer_schloss", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tuer_schloss", "mouseOverText01");
    }

    /// <summary>
    /// Jumps to examineSequence03 and changes nothing else. The mode and mouseOverText01 stay as
    /// entry_ex1_action set them.
    /// </summary>
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_tuer_schloss", "examine", "examineSequence03");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tuer_schloss", "none");
    }

    /// <summary>
    /// Three names are mapped; any other name, null included, yields null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_ex1_action": 
          return entry_ex1_action;
        case "entry_ex2_action": 
          return entry_ex2_action;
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

    public items_a07_kabine_baronin_tuer_schloss()
    {
    }
  }
}
