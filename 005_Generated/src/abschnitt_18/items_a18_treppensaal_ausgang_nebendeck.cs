/*
 * Gives the host two named actions for the asset items_a18_treppensaal_ausgang_nebendeck.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * transition_transition_action calls GoToScene with scenes_a18_nebendeck.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_treppensaal_ausgang_nebendeck logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_treppensaal_ausgang_nebendeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_treppensaal_ausgang_nebendeck", "leave");
      SetInteractionSequence("items_a18_treppensaal_ausgang_nebendeck", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_treppensaal_ausgang_nebendeck", "mouseOverText01");
    }

    /// <summary>
    /// Changes scene directly, unlike the nebendeck exits, which send angriff to that scene. The
    /// event data is ignored.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      GoToScene("scenes_a18_nebendeck");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Names are matched exactly; unknown ones return null.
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
  } //items_a18_treppensaal_ausgang_nebendeck

}
