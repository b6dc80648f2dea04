/*
 * Supplies one named action, seqaction_28_action, which sends dialog to characters_butler without
 * event data. Any other action name and every condition name return null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_vorderdeck_seq_a18_vorderdeck_pistole logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_vorderdeck_seq_a18_vorderdeck_pistole : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// Same effect as seqaction_27_action in the butler's entrance sequence; only the lookup name
    /// differs.
    /// </summary>
    private void seqaction_28_action(object eventdata)
    {
      SendToAsset("characters_butler", "dialog");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_28_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_28_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_vorderdeck_seq_a18_vorderdeck_pistole

}
