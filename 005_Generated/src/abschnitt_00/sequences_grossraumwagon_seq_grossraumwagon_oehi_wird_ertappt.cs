/*
 * Offers two branch conditions, and no actions, that check whether the topic
 * "topics_junge_top_a00_junge_wer_bist_du" has its "spoken" property set. Each condition is
 * resolved by its exact name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_grossraumwagon_seq_grossraumwagon_oehi_wird_ertappt : LogicBase
  {
    bool seqaction_30_cond (object eventdata)
    {
      // The property is compared as text using C# string equality, which is ordinal and
      // case-sensitive. A value that is not exactly "false" or "true", such as null or "False",
      // therefore makes both conditions false.
      return GetProperty<string>("topics_junge_top_a00_junge_wer_bist_du", "spoken") == "false";
    }

    bool seqaction_31_cond (object eventdata)
    {
      return GetProperty<string>("topics_junge_top_a00_junge_wer_bist_du", "spoken") == "true";
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_30_cond":
          return seqaction_30_cond;
        case "seqaction_31_cond":
          return seqaction_31_cond;
      }

      return null;
    }

    public sequences_grossraumwagon_seq_grossraumwagon_oehi_wird_ertappt() : base()
    {
    }

  }
}
