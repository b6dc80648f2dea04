/*
 * Sends "step03" to "tasks_tutorial_ost" from its only action. GetActionDelegate returns that
 * action only for the exact name "seqaction_1_action" and returns null otherwise, and no
 * conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_tutorial_seq_step_2 : LogicBase
  {
    void seqaction_1_action (object eventdata)
    {
      SendToAsset("tasks_tutorial_ost", "step03");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_1_action":
          return seqaction_1_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_tutorial_seq_step_2() : base()
    {
    }

  }
}
