/*
 * Gives the host two named actions for the asset items_starter. entry_door_action sets its mode to
 * leave with leaveSequence01 and mouseOverText01, and transition_transition_action calls GoToScene
 * with scenes_a18_krankenstation.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// items_starter logic class.
  /// </summary>
  [System.Serializable()]
  public class items_starter : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void entry_door_action(object eventdata)
    {
      SetInteractionMode("items_starter", "leave");
      SetInteractionSequence("items_starter", "leave", "leaveSequence01");
      SetCurrentMouseOverText("items_starter", "mouseOverText01");
    }

    /// <summary>
    /// The scene name is fixed and eventdata is unused, so every run of this transition calls
    /// GoToScene with scenes_a18_krankenstation.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      GoToScene("scenes_a18_krankenstation");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Unlisted names return null.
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
  } //items_starter

}
