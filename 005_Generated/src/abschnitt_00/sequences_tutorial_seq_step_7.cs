/*
 * Sends "step07" to "tasks_tutorial_ost" from its single action. GetActionDelegate returns that
 * action only for "seqaction_6_action" and returns null otherwise, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_tutorial_seq_step_7 : LogicBase
  {
    void seqaction_6_action (object eventdata)
    {
      SendToAsset("tasks_tutorial_ost", "step07");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_6_action":
          return seqaction_6_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_tutorial_seq_step_7() : base()
    {
    }

  }
}
