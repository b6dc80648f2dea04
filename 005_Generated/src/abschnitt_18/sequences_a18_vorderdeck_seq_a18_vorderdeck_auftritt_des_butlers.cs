/*
 * Supplies one named action, seqaction_27_action, which sends dialog to the asset
 * characters_butler without event data. Other action names and all condition names return null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_vorderdeck_seq_a18_vorderdeck_auftritt_des_butlers logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_vorderdeck_seq_a18_vorderdeck_auftritt_des_butlers : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// The message targets the character asset, not the scene. The pistole sequence sends the
    /// identical message through seqaction_28_action.
    /// </summary>
    private void seqaction_27_action(object eventdata)
    {
      SendToAsset("characters_butler", "dialog");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_27_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_27_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_vorderdeck_seq_a18_vorderdeck_auftritt_des_butlers

}
