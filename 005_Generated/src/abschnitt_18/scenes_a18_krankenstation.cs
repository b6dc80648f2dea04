/*
 * Gives the host three named transition actions for the scene asset scenes_a18_krankenstation. One
 * plays its sequence seq01. The other two forward the incoming event data back to the same asset,
 * tagged enter and leave. Nothing here sets interaction state or defines conditions.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// scenes_a18_krankenstation logic class.
  /// </summary>
  [System.Serializable()]
  public class scenes_a18_krankenstation : GalsaNia.CSharpDataBinding.LogicBase
  {

    private void transition_transition_action(object eventdata)
    {
      PlaySequence("scenes_a18_krankenstation", "seq01");
    }

    private void transition_transition3_action(object eventdata)
    {
      // eventdata is passed through unchanged, so whatever the host hands this transition reaches
      // the asset together with the enter message.
      SendToAsset("scenes_a18_krankenstation", "enter", eventdata);
    }

    private void transition_transition4_action(object eventdata)
    {
      // Mirror of the enter action; only the message string differs.
      SendToAsset("scenes_a18_krankenstation", "leave", eventdata);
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
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //scenes_a18_krankenstation

}
