/*
 * Its only action, reachable under seqaction_10_action, sends kniet to characters_ohi with no
 * payload. The condition switch is empty, so every condition name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_wache_ex_1 : LogicBase
    {
        private void seqaction_10_action(object eventdata)
        {
            SendToAsset("characters_ohi","kniet",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_10_action": return seqaction_10_action;
            }
            // Returns null for any name other than seqaction_10_action, so callers must handle a
            // missing action.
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
