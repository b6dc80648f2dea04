/*
 * Combines three actions and three conditions. The conditions read the bool kniet of
 * characters_ohi and the bool geknackt of items_a10_wachstube_schaltkasten. The actions send knien
 * or aufstehen to characters_ohi and activate to items_a10_wachstube_schluessel. Which of these
 * run, and in what order, is decided by the runner that fetches each method by its name string.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class sequences_wache_ex_2 : LogicBase
    {
        private void seqaction_13_action(object eventdata)
        {
            SendToAsset("characters_ohi","knien",null);
        }
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("items_a10_wachstube_schluessel","activate",null);
        }
        private void seqaction_14_action(object eventdata)
        {
            SendToAsset("characters_ohi","aufstehen",null);
        }
        private bool seqaction_2_cond(object eventdata)
        {
            // Returns true only when the kniet property of characters_ohi is false.
            return !GetProperty<bool>("characters_ohi","kniet");
        }
        private bool seqaction_7_cond(object eventdata)
        {
            // seqaction_7_cond and seqaction_9_cond read the same property and are exact
            // negations, so at any moment exactly one of them is true.
            return !GetProperty<bool>("items_a10_wachstube_schaltkasten","geknackt");
        }
        private bool seqaction_9_cond(object eventdata)
        {
            return GetProperty<bool>("items_a10_wachstube_schaltkasten","geknackt");
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            // The order of the cases does not matter, because the switch matches by name and not
            // by position.
            case "seqaction_13_action": return seqaction_13_action;
            case "seqaction_15_action": return seqaction_15_action;
            case "seqaction_14_action": return seqaction_14_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "seqaction_2_cond": return seqaction_2_cond;
            case "seqaction_7_cond": return seqaction_7_cond;
            case "seqaction_9_cond": return seqaction_9_cond;
            }
            return null;
        }
    }

}
