/*
 * Sends "step_05" to "tasks_tutorial_ost" from its single action. GetActionDelegate returns that
 * action only for "seqaction_7_action", and GetConditionDelegate always returns null because the
 * class has no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_tutorial_seq_step_4 : LogicBase
  {
    void seqaction_7_action (object eventdata)
    {
      SendToAsset("tasks_tutorial_ost", "step_05");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_7_action":
          return seqaction_7_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_tutorial_seq_step_4() : base()
    {
    }

  }
}
