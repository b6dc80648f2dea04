/*
 * Its single action sends activate to characters_junge with no payload. The action is looked up as
 * seqaction_14_action, and every condition lookup returns null because that switch is empty.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_schriftstellerin_top_a10_schriftstellerin_ihr_sohn_tseq : LogicBase
    {
        private void seqaction_14_action(object eventdata)
        {
            SendToAsset("characters_junge","activate",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_14_action": return seqaction_14_action;
            }
            // Any unknown action name falls through to null.
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }

}
