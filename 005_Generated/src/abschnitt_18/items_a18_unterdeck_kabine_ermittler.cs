/*
 * Gives the host two named actions for the asset items_a18_unterdeck_kabine_ermittler.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * entry_off_action sets the mode to none. Neither action changes scene.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_unterdeck_kabine_ermittler logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_unterdeck_kabine_ermittler : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_unterdeck_kabine_ermittler", "leave");
      SetInteractionSequence("items_a18_unterdeck_kabine_ermittler", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_unterdeck_kabine_ermittler", "mouseOverText01");
    }

    /// <summary>
    /// Writes only mode none. In this class, only entry_door_action sets the mode back to leave.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a18_unterdeck_kabine_ermittler", "none");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Keys are matched exactly and case-sensitively; anything else returns null.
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
  } //items_a18_unterdeck_kabine_ermittler

}
