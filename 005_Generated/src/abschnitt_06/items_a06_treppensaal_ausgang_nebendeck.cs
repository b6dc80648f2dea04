/*
 * Holds two handlers for the items_a06_treppensaal_ausgang_nebendeck object, found by name through
 * GetActionDelegate. entry_door_action puts the object in "leave" mode with a sequence and a hover
 * text. transition_transition3_action calls GoToScene with scenes_a06_nebendeck, whose own
 * handlers appear in scenes_a06_nebendeck.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{

  [Serializable]
  public class items_a06_treppensaal_ausgang_nebendeck : LogicBase
  {

    private void entry_door_action(Object eventdata)
    {
      {
        SetInteractionMode("items_a06_treppensaal_ausgang_nebendeck", "leave");
        SetInteractionSequence("items_a06_treppensaal_ausgang_nebendeck", "leave", "leaveSequence01");
        SetCurrentMouseOverText("items_a06_treppensaal_ausgang_nebendeck", "mouseOverText01");
      }
    }

    /// <summary>
    /// The scene id passed here must match the scenes_a06_nebendeck class name for the target to
    /// resolve.
    /// </summary>
    private void transition_transition3_action(Object eventdata)
    {
      {
        GoToScene("scenes_a06_nebendeck");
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
        case "transition_transition3_action": return new ActionDelegate(transition_transition3_action);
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
