/*
 * Gives the host two named actions for the asset items_a18_unterdeck_treppe. entry_door_action
 * sets its mode to leave with leaveSequence01 and mouseOverText01, and
 * transition_transition_action calls GoToScene with scenes_a18_treppensaal.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_a18_unterdeck_treppe logic class.
  /// </summary>
  [System.Serializable()]
  public class items_a18_unterdeck_treppe : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_a18_unterdeck_treppe", "leave");
      SetInteractionSequence("items_a18_unterdeck_treppe", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_a18_unterdeck_treppe", "mouseOverText01");
    }

    /// <summary>
    /// Event data is ignored and the target is fixed, so this transition always goes to
    /// scenes_a18_treppensaal.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      GoToScene("scenes_a18_treppensaal");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Only the two listed names resolve; any other name returns null.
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
  } //items_a18_unterdeck_treppe

}
