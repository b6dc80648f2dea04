/*
 * Handles the lost outcome of the same minigame: its only action stops the minigame and, unlike
 * the won case, sends no message to any asset.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences__seq_minigame_schaltkasten_verloren : LogicBase
    {
        private void seqaction_1_action(object eventdata)
        {
            StopMinigame();
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_1_action": return seqaction_1_action;
            }
            // Any other name, including one that differs only in case, yields null.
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
