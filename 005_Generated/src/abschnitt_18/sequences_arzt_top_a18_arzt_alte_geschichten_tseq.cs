/*
 * Supplies two named conditions, which test the result of GetPreviousTopic against none, and no
 * actions. GetActionDelegate returns null for every name.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_arzt_top_a18_arzt_alte_geschichten_tseq logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_arzt_top_a18_arzt_alte_geschichten_tseq : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// The two conditions are complements. If the previous topic is none, seqaction_0_cond is true
    /// and seqaction_2_cond is false; any other value reverses that, so exactly one holds for a
    /// given value.
    /// </summary>
    private bool seqaction_0_cond(object eventdata)
    {
      return GetPreviousTopic() == "none";
    }

    private bool seqaction_2_cond(object eventdata)
    {
      return GetPreviousTopic() != "none";
    }

    public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
    {
      return null;
    }

    public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_0_cond":
          return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_0_cond);
        case "seqaction_2_cond":
          return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_2_cond);
        default:
          return null;
      }
    }
  } //sequences_arzt_top_a18_arzt_alte_geschichten_tseq

}
