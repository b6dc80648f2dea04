/*
 * Gives the host one named action for the asset items_a18_nebendeck_ausgang_treppensaal, which
 * sets its mode to leave, its leave sequence to leaveSequence01 and its mouse-over text to
 * mouseOverText01.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_nebendeck_ausgang_treppensaal logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_nebendeck_ausgang_treppensaal : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_nebendeck_ausgang_treppensaal", "leave");
      SetInteractionSequence("items_a18_nebendeck_ausgang_treppensaal", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_nebendeck_ausgang_treppensaal", "mouseOverText01");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Only entry_door_action resolves; any other name, including a transition name, returns
      // null.
      switch (delegateName)
      {
        case "entry_door_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_door_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      // No conditions are defined, so every name returns null.
      return null;
    }
  } //items_a18_nebendeck_ausgang_treppensaal

}
