/*
 * Sends "step07" to "tasks_tutorial_ost" from its only action. GetActionDelegate returns that
 * action only for the exact name "seqaction_2_action", and GetConditionDelegate always returns
 * null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_tutorial_seq_step_6 : LogicBase
  {
    void seqaction_2_action (object eventdata)
    {
      SendToAsset("tasks_tutorial_ost", "step07");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_2_action":
          return seqaction_2_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_tutorial_seq_step_6() : base()
    {
    }

  }
}
