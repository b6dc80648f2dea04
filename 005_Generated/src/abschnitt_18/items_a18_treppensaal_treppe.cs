/*
 * Gives the host two named actions for the asset items_a18_treppensaal_treppe. entry_door_action
 * sets its mode to leave with leaveSequence01 and mouseOverText01, and entry_off_action sets the
 * mode to none. Neither action changes scene, and no conditions exist.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_treppensaal_treppe logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_treppensaal_treppe : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_treppensaal_treppe", "leave");
      SetInteractionSequence("items_a18_treppensaal_treppe", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_treppensaal_treppe", "mouseOverText01");
    }

    /// <summary>
    /// Touches only the mode; the sequence and text from entry_door_action stay set.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a18_treppensaal_treppe", "none");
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
  } //items_a18_treppensaal_treppe

}
