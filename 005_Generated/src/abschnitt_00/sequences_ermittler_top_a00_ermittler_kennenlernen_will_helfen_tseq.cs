/*
 * Leaves the dialog and then sends "dialog_ermittler_done" to "scenes_a00_grossraumwagon", the
 * same message the kennenlernen_wer_ist_los sequence sends. Its one action is returned only for
 * the name "seqaction_4_action", and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_ermittler_top_a00_ermittler_kennenlernen_will_helfen_tseq : LogicBase
  {
    void seqaction_4_action (object eventdata)
    {
      ExitDialog();
      SendToAsset("scenes_a00_grossraumwagon", "dialog_ermittler_done");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_4_action":
          return seqaction_4_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_ermittler_top_a00_ermittler_kennenlernen_will_helfen_tseq() : base()
    {
    }

  }
}
