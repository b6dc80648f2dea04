/*
 * Gives the host two named actions for the asset items_a18_nebendeck_ausgang_vorderdeck.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01.
 * transition_transition_action messages the scene rather than changing scene.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_nebendeck_ausgang_vorderdeck logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_nebendeck_ausgang_vorderdeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_nebendeck_ausgang_vorderdeck", "leave");
      SetInteractionSequence("items_a18_nebendeck_ausgang_vorderdeck", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_nebendeck_ausgang_vorderdeck", "mouseOverText01");
    }

    /// <summary>
    /// Sends angriff to scenes_a18_nebendeck without event data, exactly as the oberdeck exit does,
    /// so both exits deliver an identical message to that scene.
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
  } //items_a18_nebendeck_ausgang_vorderdeck

}
