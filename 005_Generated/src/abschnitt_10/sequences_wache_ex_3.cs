/*
 * Holds the same three messages and the same three property checks as sequences_wache_ex_2, but
 * under different numbers. Action 13 sends activate to items_a10_wachstube_schluessel, 12 sends
 * aufstehen and 19 sends knien to characters_ohi. Conditions 2, 6 and 8 check kniet and geknackt.
 * Asking this class for seqaction_7_cond or seqaction_9_cond returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_wache_ex_3 : LogicBase
    {
        private void seqaction_13_action(object eventdata)
        {
            SendToAsset("items_a10_wachstube_schluessel","activate",null);
        }
        private void seqaction_12_action(object eventdata)
        {
            SendToAsset("characters_ohi","aufstehen",null);
        }
        private void seqaction_19_action(object eventdata)
        {
            SendToAsset("characters_ohi","knien",null);
        }
        private bool seqaction_2_cond(object eventdata)
        {
            // Returns true only when the kniet property of characters_ohi is false.
            return !GetProperty<bool>("characters_ohi","kniet");
        }
        private bool seqaction_6_cond(object eventdata)
        {
            // This is the negation of seqaction_8_cond on the same geknackt property, so exactly
            // one of the two is true on any call.
            return !GetProperty<bool>("items_a10_wachstube_schaltkasten","geknackt");
        }
        private bool seqaction_8_cond(object eventdata)
        {
            return GetProperty<bool>("items_a10_wachstube_schaltkasten","geknackt");
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_13_action": return seqaction_13_action;
            case "seqaction_12_action": return seqaction_12_action;
            case "seqaction_19_action": return seqaction_19_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_2_cond": return seqaction_2_cond;
            case "seqaction_6_cond": return seqaction_6_cond;
            case "seqaction_8_cond": return seqaction_8_cond;
            }
            return null;
        }
    }

}
