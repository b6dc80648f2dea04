/*
 * Chooses among three branches based on the previously spoken topic. The conditions are returned
 * by exact name, and there are no actions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_junge_top_a00_junge_wozu_die_pistole_tseq : LogicBase
  {
    bool seqaction_0_cond (object eventdata)
    {
      return GetPreviousTopic() == "topics_junge_top_a00_junge_geh_weg";
    }

    bool seqaction_2_cond (object eventdata)
    {
      return GetPreviousTopic() == "topics_junge_top_a00_junge_wer_bist_du";
    }

    /// <summary>
    /// This is the fallback branch, true only when the previous topic is neither of the two values
    /// checked by seqaction_0_cond and seqaction_2_cond. For any one value exactly one of the three
    /// tests holds; for example, "topics_junge_top_a00_junge_wer_bist_du" makes only
    /// seqaction_2_cond true.
    /// </summary>
    bool seqaction_4_cond (object eventdata)
    {
      return GetPreviousTopic() != "topics_junge_top_a00_junge_geh_weg" && GetPreviousTopic() != "topics_junge_top_a00_junge_wer_bist_du";
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_0_cond":
          return seqaction_0_cond;
        case "seqaction_2_cond":
          return seqaction_2_cond;
        case "seqaction_4_cond":
          return seqaction_4_cond;
      }

      return null;
    }

    public sequences_junge_top_a00_junge_wozu_die_pistole_tseq() : base()
    {
    }

  }
}
