/*
 * Holds one action that sends dialog to characters_pflegerin with no payload. GetActionDelegate
 * maps only the name seqaction_9_action to it and returns null otherwise, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_pflegerin_talk_mit_1 : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            SendToAsset("characters_pflegerin","dialog",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_9_action": return seqaction_9_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            // Always returns null, because the switch has no cases.
            return null;
        }
    }

}
