/*
 * Provides one action that sends explosion to tasks_abschnitt_10. It also provides two conditions
 * on the float property schaetze_betrachtet of the same asset, and the runner looks up both kinds
 * by name through the two switch methods.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_pflegerin_seq_a10_eingangsbereich_ueberfall : LogicBase
    {
        private void seqaction_26_action(object eventdata)
        {
            SendToAsset("tasks_abschnitt_10","explosion",null);
        }
        private bool seqaction_1_cond(object eventdata)
        {
            // This is a threshold test: 1 or 3.7 pass, while 0.5 fails. Together with
            // seqaction_3_cond, a value such as 0.5 or -1 makes both conditions false.
            return GetProperty<float>("tasks_abschnitt_10","schaetze_betrachtet")>=1;
        }
        private bool seqaction_3_cond(object eventdata)
        {
            // Uses exact float equality, so only 0 makes it true.
            return GetProperty<float>("tasks_abschnitt_10","schaetze_betrachtet")==0;
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_26_action": return seqaction_26_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_1_cond": return seqaction_1_cond;
            case "seqaction_3_cond": return seqaction_3_cond;
            }
            return null;
        }
    }

}
