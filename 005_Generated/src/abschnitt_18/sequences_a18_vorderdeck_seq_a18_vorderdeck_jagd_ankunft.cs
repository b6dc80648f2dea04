/*
 * Supplies one named action, seqaction_7_action, which sends dialog to the asset characters_arzt
 * without event data. Other action names and every condition name return null.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_a18_vorderdeck_seq_a18_vorderdeck_jagd_ankunft logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_a18_vorderdeck_seq_a18_vorderdeck_jagd_ankunft : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// The butler sequences send this same message to characters_butler; here it is aimed at
    /// characters_arzt, and eventdata is unused.
    /// </summary>
    private void seqaction_7_action(object eventdata)
    {
      SendToAsset("characters_arzt", "dialog");
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_7_action":
          return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_7_action);
        default:
          return null;
      }
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }
  } //sequences_a18_vorderdeck_seq_a18_vorderdeck_jagd_ankunft

}
