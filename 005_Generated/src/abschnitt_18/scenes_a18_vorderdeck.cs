/*
 * Gives the host six named transition actions for scenes_a18_vorderdeck. Four play seq01 to seq04,
 * one each. The other two forward event data to the same asset, tagged enter and leave. Each
 * action makes a single call, and the host chooses which by name. GetConditionDelegate returns
 * null for every name.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// scenes_a18_vorderdeck logic class.
  /// </summary>
  [System.Serializable()]
  public class scenes_a18_vorderdeck : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// The four PlaySequence actions differ only in the sequence name: transition maps to seq01,
    /// transition3 to seq02, transition4 to seq03 and transition5 to seq04.
    /// </summary>
    private void transition_transition_action(object eventdata)
    {
      PlaySequence("scenes_a18_vorderdeck", "seq01");
    }

    private void transition_transition3_action(object eventdata)
    {
      PlaySequence("scenes_a18_vorderdeck", "seq02");
    }

    private void transition_transition4_action(object eventdata)
    {
      PlaySequence("scenes_a18_vorderdeck", "seq03");
    }

    private void transition_transition5_action(object eventdata)
    {
      PlaySequence("scenes_a18_vorderdeck", "seq04");
    }

    private void transition_transition6_action(object eventdata)
    {
      // Here the enter and leave pair sits at transition6 and transition7, not at transition3 and
      // transition4 as in the krankenstation scene, so action names cannot be swapped between
      // scenes.
      SendToAsset("scenes_a18_vorderdeck", "enter", eventdata);
    }

    private void transition_transition7_action(object eventdata)
    {
      SendToAsset("scenes_a18_vorderdeck", "leave", eventdata);
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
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
        case "transition_transition6_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition6_action);
        case "transition_transition7_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition7_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //scenes_a18_vorderdeck

}
