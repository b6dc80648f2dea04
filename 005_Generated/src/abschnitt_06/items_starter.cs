/*
 * Holds two handlers for the items_starter object, found by name through GetActionDelegate.
 * entry_door_action sets the "leave" mode with a sequence and a hover text.
 * transition_transition_action calls GoToScene with scenes_a06_frachtraum_versteck, the scene
 * class defined further down.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_starter : LogicBase
  {

    private void entry_door_action(Object eventdata)
    {
      {
        SetInteractionMode("items_starter", "leave");
        SetInteractionSequence("items_starter", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_starter", "mouseOverText01");
      }
    }

    /// <summary>
    /// The id scenes_a06_frachtraum_versteck matches that scene class name.
    /// </summary>
    private void transition_transition_action(Object eventdata)
    {
      {
        GoToScene("scenes_a06_frachtraum_versteck");
      }
    }
    #region Bindings

    /// <summary>
    /// Both names resolve; any other name returns null.
    /// </summary>
    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_door_action": return new ActionDelegate(entry_door_action);
        case "transition_transition_action": return new ActionDelegate(transition_transition_action);
      }
      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
      }
      return null;
    }

    #endregion
  }

}
