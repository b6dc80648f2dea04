/*
 * One action, registered under seqaction_5_action, sends dialog to characters_schriftstellerin
 * with null as its third argument. The condition lookup has no cases and returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_schriftstellerin_talk_mit_2 : LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            SendToAsset("characters_schriftstellerin","dialog",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            // This is an exact, case-sensitive match, so seqaction_15_action from the other
            // schriftstellerin talk class does not resolve here.
            case "seqaction_5_action": return seqaction_5_action;
            }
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
