/*
 * Drives one item through an examine setup, a changed examine setup, a take setup and an off
 * state. It is always addressed by the same id. A transition handler moves the item to pos01 and
 * reports tagebuch_gelesen to tasks_persistent_07. Handlers are looked up by name, and no
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_tagebuch : LogicBase
  {
    private void entry_unexamined_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tagebuch", "examine");
      SetInteractionSequence("items_a07_kabine_baronin_tagebuch", "examine", "examineSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tagebuch", "mouseOverText01");
    }

    /// <summary>
    /// Changes only the examine sequence and text, to the 02 variants. The examine mode set by
    /// entry_unexamined_action stays in force.
    /// </summary>
    private void entry_examined_action(object eventdata)
    {
      SetInteractionSequence("items_a07_kabine_baronin_tagebuch", "examine", "examineSequence02");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tagebuch", "mouseOverText02");
    }

    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tagebuch", "none");
    }

    /// <summary>
    /// Switches the mode to take and uses mouseOverText03, so the examine texts no longer show.
    /// </summary>
    private void entry_take1_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tagebuch", "take");
      SetInteractionSequence("items_a07_kabine_baronin_tagebuch", "take", "takeSequence01");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tagebuch", "mouseOverText03");
    }

    /// <summary>
    /// Sets the location first and then sends the message to tasks_persistent_07. Each step
    /// involves a different target.
    /// </summary>
    private void transition_transition2_action(object eventdata)
    {
      SetLocation("items_a07_kabine_baronin_tagebuch", "pos01");
      SendToAsset("tasks_persistent_07", "tagebuch_gelesen", null);
    }

    /// <summary>
    /// Five names are mapped. Anything else, including null, gives null.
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
        case "entry_take1_action": 
          return entry_take1_action;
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

    public items_a07_kabine_baronin_tagebuch()
    {
    }
  }
}
