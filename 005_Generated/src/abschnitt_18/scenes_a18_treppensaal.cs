/*
 * Gives the host three named transition actions for scenes_a18_treppensaal. One plays seq01, and
 * the other two forward the incoming event data to the same asset, tagged enter and leave. No
 * conditions exist, so GetConditionDelegate returns null for every name.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// scenes_a18_treppensaal logic class.
  /// </summary>
  [System.Serializable()]
  public class scenes_a18_treppensaal : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void transition_transition_action(object eventdata)
    {
      PlaySequence("scenes_a18_treppensaal", "seq01");
    }

    private void transition_transition3_action(object eventdata)
    {
      // eventdata is forwarded as received; the enter and leave actions differ only in the message
      // string.
      SendToAsset("scenes_a18_treppensaal", "enter", eventdata);
    }

    private void transition_transition4_action(object eventdata)
    {
      SendToAsset("scenes_a18_treppensaal", "leave", eventdata);
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      // Names must match exactly; anything else yields null.
      switch (delegateName)
      {
        case "transition_transition_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
        case "transition_transition3_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
        case "transition_transition4_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition4_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //scenes_a18_treppensaal

}
