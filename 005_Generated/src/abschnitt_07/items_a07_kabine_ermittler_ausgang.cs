/*
 * Makes one item a leave point. On transition it signals enter_kabine_ermittler to
 * scenes_a07_unterdeck and then changes to that scene. Handlers are returned by name, and no
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_ermittler_ausgang : LogicBase
  {
    /// <summary>
    /// Leave mode is bound to the "none" sequence, with mouseOverText01.
    /// </summary>
    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_ermittler_ausgang", "leave");
      SetInteractionSequence("items_a07_kabine_ermittler_ausgang", "leave", "none");
      SetCurrentMouseOverText("items_a07_kabine_ermittler_ausgang", "mouseOverText01");
    }

    /// <summary>
    /// The message goes to scenes_a07_unterdeck before GoToScene switches to that scene.
    /// items_a07_kabine_baronin_tuer uses the opposite order.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      SendToAsset("scenes_a07_unterdeck", "enter_kabine_ermittler", null);
      GoToScene("scenes_a07_unterdeck");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_door_action": 
          return entry_door_action;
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

    public items_a07_kabine_ermittler_ausgang()
    {
    }
  }
}
