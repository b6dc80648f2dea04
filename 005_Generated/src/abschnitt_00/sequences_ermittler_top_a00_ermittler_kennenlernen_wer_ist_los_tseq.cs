/*
 * Leaves the dialog and then sends "dialog_ermittler_done" to "scenes_a00_grossraumwagon" when its
 * only action runs. GetActionDelegate maps the exact name "seqaction_6_action" to that action and
 * returns null for anything else, and GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los_tseq : LogicBase
  {
    void seqaction_6_action (object eventdata)
    {
      ExitDialog();
      SendToAsset("scenes_a00_grossraumwagon", "dialog_ermittler_done");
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

    public sequences_ermittler_top_a00_ermittler_kennenlernen_wer_ist_los_tseq() : base()
    {
    }

  }
}
