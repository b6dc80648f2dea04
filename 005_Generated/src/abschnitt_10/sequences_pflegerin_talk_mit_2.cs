/*
 * One action, mapped from seqaction_6_action, sends dialog to characters_pflegerin. Every other
 * action name and every condition name returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_pflegerin_talk_mit_2 : LogicBase
    {
        private void seqaction_6_action(object eventdata)
        {
            SendToAsset("characters_pflegerin","dialog",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_6_action": return seqaction_6_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            // Always returns null, since no condition is defined in this class.
            return null;
        }
    }

}
