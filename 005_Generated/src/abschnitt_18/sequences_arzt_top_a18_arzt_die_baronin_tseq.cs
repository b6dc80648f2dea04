/*
 * Supplies three named conditions, which each compare GetPreviousTopic with one fixed value, and
 * no actions. GetActionDelegate returns null for every name.
 */
namespace Generated.abschnitt_18
{

  /// <summary>
  /// sequences_arzt_top_a18_arzt_die_baronin_tseq logic class.
  /// </summary>
  [System.Serializable()]
  public class sequences_arzt_top_a18_arzt_die_baronin_tseq : GalsaNia.CSharpDataBinding.LogicBase
  {

    /// <summary>
    /// The three compared values differ, so at most one condition is true at a time. A previous
    /// topic of none selects seqaction_0_cond, and topics_arzt_top_a18_arzt_alte_geschichten
    /// selects seqaction_2_cond. Any topic other than the three makes all three false.
    /// </summary>
    private bool seqaction_0_cond(object eventdata)
    {
      return GetPreviousTopic() == "none";
    }

    private bool seqaction_2_cond(object eventdata)
    {
      return GetPreviousTopic() == "topics_arzt_top_a18_arzt_alte_geschichten";
    }

    private bool seqaction_4_cond(object eventdata)
    {
      return GetPreviousTopic() == "topics_arzt_top_a18_arzt_von_kiste_steigen";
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
        case "seqaction_4_cond":
          return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_4_cond);
        default:
          return null;
      }
    }
  } //sequences_arzt_top_a18_arzt_die_baronin_tseq

}
