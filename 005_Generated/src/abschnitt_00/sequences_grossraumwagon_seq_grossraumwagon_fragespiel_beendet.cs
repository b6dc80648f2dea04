/*
 * Supplies four branch conditions that read the float counter "falsche_antworten" of
 * "tasks_fragespiel", and there are no actions. Three of the topic classes here raise that counter
 * by 1 when a counted answer is spoken, and GetConditionDelegate resolves each test by its exact
 * name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_grossraumwagon_seq_grossraumwagon_fragespiel_beendet : LogicBase
  {
    bool seqaction_0_cond (object eventdata)
    {
      // This test holds when the counter is 2 or more, and seqaction_11_cond repeats it exactly.
      // With a count of 2, this test and seqaction_11_cond are true while the <= 1 tests are
      // false; with a count of 0 or 1 it is the other way round.
      return GetProperty<float>("tasks_fragespiel", "falsche_antworten") >= 2;
    }

    bool seqaction_2_cond (object eventdata)
    {
      return GetProperty<float>("tasks_fragespiel", "falsche_antworten") <= 1;
    }

    bool seqaction_11_cond (object eventdata)
    {
      return GetProperty<float>("tasks_fragespiel", "falsche_antworten") >= 2;
    }

    bool seqaction_13_cond (object eventdata)
    {
      return GetProperty<float>("tasks_fragespiel", "falsche_antworten") <= 1;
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
        case "seqaction_11_cond":
          return seqaction_11_cond;
        case "seqaction_13_cond":
          return seqaction_13_cond;
      }

      return null;
    }

    public sequences_grossraumwagon_seq_grossraumwagon_fragespiel_beendet() : base()
    {
    }

  }
}
