/*
 * Makes one item a leave point. Its entry handler sets leave mode with no sequence. Its transition
 * handler changes the scene to scenes_a07_treppensaal and then activates characters_butler.
 * Handlers are returned by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
  [Serializable]
  public class items_a07_kabine_baronin_tuer : LogicBase
  {
    /// <summary>
    /// The leave interaction is bound to the "none" sequence.
    /// </summary>
    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a07_kabine_baronin_tuer", "leave");
      SetInteractionSequence("items_a07_kabine_baronin_tuer", "leave", "none");
      SetCurrentMouseOverText("items_a07_kabine_baronin_tuer", "mouseOverText01");
    }

    /// <summary>
    /// GoToScene runs before the message to characters_butler. The
    /// items_a07_kabine_ermittler_ausgang handler uses the opposite order.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      GoToScene("scenes_a07_treppensaal");
      SendToAsset("characters_butler", "activate", null);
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

    public items_a07_kabine_baronin_tuer()
    {
    }
  }
}
