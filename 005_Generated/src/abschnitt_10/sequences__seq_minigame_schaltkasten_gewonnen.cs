/*
 * Handles the won outcome of a minigame: its one action stops the minigame and then notifies
 * another asset. The logic runner reaches that action only by asking GetActionDelegate for it by
 * name.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences__seq_minigame_schaltkasten_gewonnen : LogicBase
    {
        private void seqaction_1_action(object eventdata)
        {
            StopMinigame();
            // This message is sent after StopMinigame has been called, and it carries no payload.
            SendToAsset("items_a10_wachstube_schaltkasten","schloss_geknackt",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_1_action": return seqaction_1_action;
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
