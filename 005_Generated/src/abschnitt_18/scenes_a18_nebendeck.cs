/*
 * Gives the host four named transition actions for scenes_a18_nebendeck. Two play seq01 and seq02.
 * The other two forward event data to the same asset, tagged enter and leave. The host picks an
 * action only by the exact name it passes to GetActionDelegate, and every condition lookup returns
 * null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// scenes_a18_nebendeck logic class.
  /// </summary>
  [System.Serializable()]
  public class scenes_a18_nebendeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void transition_transition_action(object eventdata)
    {
      PlaySequence("scenes_a18_nebendeck", "seq01");
    }

    /// <summary>
    /// Same call as transition_transition_action, but with seq02; the two differ only in the
    /// sequence they name.
    /// </summary>
    private void transition_transition3_action(object eventdata)
    {
      PlaySequence("scenes_a18_nebendeck", "seq02");
    }

    private void transition_transition4_action(object eventdata)
    {
      SendToAsset("scenes_a18_nebendeck", "enter", eventdata);
    }

    private void transition_transition5_action(object eventdata)
    {
      SendToAsset("scenes_a18_nebendeck", "leave", eventdata);
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Names are matched exactly and case-sensitively; unknown ones give null.
      switch (delegateName)
      {
        case "transition_transition_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
        case "transition_transition3_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
        case "transition_transition4_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition4_action);
        case "transition_transition5_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition5_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //scenes_a18_nebendeck

}
