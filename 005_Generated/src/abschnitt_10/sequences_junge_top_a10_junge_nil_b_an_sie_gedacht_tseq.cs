/*
 * Supplies one action that switches to the scene scenes_a10_eingangsbereich and then sends
 * ankunft_tresor to that same scene asset. No conditions are exposed, so GetConditionDelegate
 * returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_junge_top_a10_junge_nil_b_an_sie_gedacht_tseq : LogicBase
    {
        private void seqaction_11_action(object eventdata)
        {
            GoToScene("scenes_a10_eingangsbereich");
            // This runs after GoToScene, so the message goes to the scene that was just requested.
            SendToAsset("scenes_a10_eingangsbereich","ankunft_tresor",null);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_11_action": return seqaction_11_action;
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
