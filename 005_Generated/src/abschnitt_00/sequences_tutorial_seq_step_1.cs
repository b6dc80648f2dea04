/*
 * Moves the tutorial on by sending "step02" to "tasks_tutorial_ost" from its single action.
 * GetActionDelegate returns that action only for "seqaction_2_action", and GetConditionDelegate
 * always returns null because there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_tutorial_seq_step_1 : LogicBase
  {
    void seqaction_2_action (object eventdata)
    {
      SendToAsset("tasks_tutorial_ost", "step02");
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

    public sequences_tutorial_seq_step_1() : base()
    {
    }

  }
}
