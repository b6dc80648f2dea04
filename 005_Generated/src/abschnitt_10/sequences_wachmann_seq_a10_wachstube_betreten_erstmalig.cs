/*
 * A single action sends dialog to characters_wachmann and is fetched by the name
 * seqaction_5_action. The same action name also appears in a schriftstellerin class, but each
 * class resolves it through its own switch.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_wachmann_seq_a10_wachstube_betreten_erstmalig : LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            SendToAsset("characters_wachmann","dialog",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_5_action": return seqaction_5_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            // The switch is empty, so this always returns null.
            return null;
        }
    }

}
