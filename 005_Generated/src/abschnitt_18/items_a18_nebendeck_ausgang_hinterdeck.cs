/*
 * Gives the host two named actions for the asset items_a18_nebendeck_ausgang_hinterdeck.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * entry_off_action sets the mode to none. The host fetches them by name through GetActionDelegate.
 * This asset has no transition action and no conditions.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_nebendeck_ausgang_hinterdeck logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_nebendeck_ausgang_hinterdeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_nebendeck_ausgang_hinterdeck", "leave");
      SetInteractionSequence("items_a18_nebendeck_ausgang_hinterdeck", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_nebendeck_ausgang_hinterdeck", "mouseOverText01");
    }

    /// <summary>
    /// Resets only the interaction mode. The sequence and mouse-over text set by entry_door_action
    /// are left as they were.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a18_nebendeck_ausgang_hinterdeck", "none");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "entry_door_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
        case "entry_off_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_off_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //items_a18_nebendeck_ausgang_hinterdeck

}
