/*
 * Gives the host two named actions for the asset items_a18_unterdeck_krankenstation_tuer.
 * entry_door_action sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * entry_off_action sets the mode to none. No transition action is defined, so neither action
 * changes scene.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_unterdeck_krankenstation_tuer logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_unterdeck_krankenstation_tuer : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_unterdeck_krankenstation_tuer", "leave");
      SetInteractionSequence("items_a18_unterdeck_krankenstation_tuer", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_unterdeck_krankenstation_tuer", "mouseOverText01");
    }

    /// <summary>
    /// Resets the mode alone; the leave sequence and mouse-over text from entry_door_action are not
    /// cleared.
    /// </summary>
    private void entry_off_action(object eventdata)
    {
      SetInteractionMode("items_a18_unterdeck_krankenstation_tuer", "none");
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

    /// <summary>
    /// No conditions are defined here, so every name returns null.
    /// </summary>
    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //items_a18_unterdeck_krankenstation_tuer

}
