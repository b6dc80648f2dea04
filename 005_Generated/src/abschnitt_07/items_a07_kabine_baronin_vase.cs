/*
 * Steps one item through three examine sequences, a take setup with a used-by entry, and an off
 * state. It is the only item here that offers a condition delegate. That condition compares the
 * incoming event data with one item id, so it passes only when that other item is the one used.
 * Actions and the condition are looked up separately by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_vase : LogicBase
  {
    private void entry_ex1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_vase", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_vase", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_vase", "mouseOverText01");
    }

    /// <summary>
    /// Swaps only the examine sequence. entry_ex3_action does the same with examineSequence03.
    /// </summary>
    private void entry_ex2_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_vase", "examine", "examineSequence02");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_vase", "none");
    }

    private void entry_ex3_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_vase", "examine", "examineSequence03");
    }

    /// <summary>
    /// Sets up the take mode and also registers usedByItem01 with its sequence and a conditioned
    /// mouse-over text. The condition argument is null.
    /// </summary>
    private void entry_take1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_vase", "take");
      SetInteractionSequence("items_a07_kabine_baronin_vase", "take", "takeSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_vase", "mouseOverText02");
      AddItemToInteractionList("items_a07_kabine_baronin_vase", "usedByItem01");
      SetUsedByInteractionSequence("items_a07_kabine_baronin_vase", "usedByItem01", "usedBySequence01_01");
      SetCurrentMouseOverTextConditioned("items_a07_kabine_baronin_vase", "usedByMo01_01", "usedByItem01", null);
    }

    /// <summary>
    /// Casts eventdata to string and compares it with the fixed id. For example,
    /// "items_a07_salon_eiswuerfelzange" gives true, any other id gives false, and null gives
    /// false. Data that is not a string makes the cast throw InvalidCastException.
    /// </summary>
    private bool transition_transition3_cond(object eventdata)
    {
      return (string) eventdata == "items_a07_salon_eiswuerfelzange";
    }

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
        case "entry_ex3_action": 
          return entry_ex3_action;
        case "entry_take1_action": 
          return entry_take1_action;
        default: 
          return null;
      }
    }

    /// <summary>
    /// Only transition_transition3_cond resolves. Every other name, including the action names,
    /// yields null here.
    /// </summary>
    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "transition_transition3_cond": 
          return transition_transition3_cond;
        default: 
          return null;
      }
    }

    public items_a07_kabine_baronin_vase()
    {
    }
  }
}
