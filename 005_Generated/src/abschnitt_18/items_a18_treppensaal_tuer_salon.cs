/*
 * Gives the host two named actions for the asset items_a18_treppensaal_tuer_salon.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * entry_off_action sets the mode to none. Neither action moves to another scene.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_treppensaal_tuer_salon logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_treppensaal_tuer_salon : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_treppensaal_tuer_salon", "leave");
      SetInteractionSequence("items_a18_treppensaal_tuer_salon", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_treppensaal_tuer_salon", "mouseOverText01");
    }

    /// <summary>
    /// Only the mode changes; leaveSequence01 and mouseOverText01 remain as entry_door_action set
    /// them.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a18_treppensaal_tuer_salon", "none");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Unlisted names, null included, return null.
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
  } //items_a18_treppensaal_tuer_salon

}
