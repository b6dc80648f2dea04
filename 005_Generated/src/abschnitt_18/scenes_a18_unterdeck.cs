/*
 * Gives the host three named transition actions for scenes_a18_unterdeck. One plays seq02, and the
 * other two forward event data to the same asset, tagged enter and leave. There is no action named
 * transition_transition_action here and no seq01 call.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// scenes_a18_unterdeck logic class.
  /// </summary>
  [System.Serializable()]
  public class scenes_a18_unterdeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void transition_transition3_action(object eventdata)
    {
      PlaySequence("scenes_a18_unterdeck", "seq02");
    }

    private void transition_transition4_action(object eventdata)
    {
      SendToAsset("scenes_a18_unterdeck", "enter", eventdata);
    }

    private void transition_transition5_action(object eventdata)
    {
      SendToAsset("scenes_a18_unterdeck", "leave", eventdata);
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // A lookup of transition_transition_action falls to default and returns null, as does any
      // other unlisted name.
      switch (delegateName)
      {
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
  } //scenes_a18_unterdeck

}
