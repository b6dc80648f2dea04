/*
 * Ends one dialog sequence with a single action that leaves the dialog and then sends
 * "dialog_ermittler_done_02" to "scenes_a00_grossraumwagon". GetActionDelegate hands that action
 * out only for the exact name "seqaction_7_action" and returns null for any other name, and there
 * are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig_tseq : LogicBase
  {
    void seqaction_7_action (object eventdata)
    {
      ExitDialog();
      SendToAsset("scenes_a00_grossraumwagon", "dialog_ermittler_done_02");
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

    public sequences_ermittler_top_a00_ermittler_fragespiel_runde3_nicht_noetig_tseq() : base()
    {
    }

  }
}
