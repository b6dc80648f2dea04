/*
 * Leaves the dialog and then sends "dialog_done" to "scenes_a00_grossraumwagon" through its single
 * action. GetActionDelegate returns that action only for "seqaction_8_action" and returns null for
 * any other name, and no conditions are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_junge_top_a00_junge_einbruch_london_tseq : LogicBase
  {
    void seqaction_8_action (object eventdata)
    {
      ExitDialog();
      SendToAsset("scenes_a00_grossraumwagon", "dialog_done");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_8_action":
          return seqaction_8_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_junge_top_a00_junge_einbruch_london_tseq() : base()
    {
    }

  }
}
