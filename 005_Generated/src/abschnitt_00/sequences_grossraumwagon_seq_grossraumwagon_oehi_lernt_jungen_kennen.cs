/*
 * Sends "dialog" to "characters_junge" from its one action, which GetActionDelegate returns only
 * for "seqaction_23_action". Unlike the dialog-ending sequences here, it does not call ExitDialog,
 * and it offers no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_00
{
  [Serializable]
  public class sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_jungen_kennen : LogicBase
  {
    void seqaction_23_action (object eventdata)
    {
      SendToAsset("characters_junge", "dialog");
    }

    public override ActionDelegate GetActionDelegate(string delegateName)
    {
      switch (delegateName)
      {
        case "seqaction_23_action":
          return seqaction_23_action;
      }

      return null;
    }

    public override ConditionDelegate GetConditionDelegate(string delegateName)
    {
      return null;
    }

    public sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_jungen_kennen() : base()
    {
    }

  }
}
