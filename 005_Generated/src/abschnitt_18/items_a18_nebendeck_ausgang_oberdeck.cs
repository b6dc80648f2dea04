/*
 * Gives the host two named actions for the asset items_a18_nebendeck_ausgang_oberdeck.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01.
 * transition_transition_action sends a message instead of changing scene.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_nebendeck_ausgang_oberdeck logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_nebendeck_ausgang_oberdeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_nebendeck_ausgang_oberdeck", "leave");
      SetInteractionSequence("items_a18_nebendeck_ausgang_oberdeck", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_nebendeck_ausgang_oberdeck", "mouseOverText01");
    }

    /// <summary>
    /// The message goes to the scene asset scenes_a18_nebendeck, not to this item, and carries no
    /// event data. The vorderdeck exit and the hinterdeck leave sequence send the same angriff
    /// message.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      SendToAsset("scenes_a18_nebendeck", "angriff");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_door_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
        case "transition_transition_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //items_a18_nebendeck_ausgang_oberdeck

}
