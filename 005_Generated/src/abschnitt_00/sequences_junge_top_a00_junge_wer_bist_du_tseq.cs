/*
 * Picks one of two branches based on the topic spoken before this one. It exposes both tests by
 * name through GetConditionDelegate and has no actions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_junge_top_a00_junge_wer_bist_du_tseq : LogicBase
  {
    /// <summary>
    /// This test and seqaction_2_cond are exact opposites, so for any one previous topic exactly
    /// one of them holds. "topics_junge_top_a00_junge_geh_weg" selects this branch, and any other
    /// value, null included, selects seqaction_2_cond.
    /// </summary>
    bool seqaction_0_cond (object eventdata)
    {
      return GetPreviousTopic() == "topics_junge_top_a00_junge_geh_weg";
    }

    bool seqaction_2_cond (object eventdata)
    {
      return GetPreviousTopic() != "topics_junge_top_a00_junge_geh_weg";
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
      }

      return null;
    }

    public sequences_junge_top_a00_junge_wer_bist_du_tseq() : base()
    {
    }

  }
}
