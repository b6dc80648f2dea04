/*
 * Manages the topic topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig with two
 * entries. Active enables it and sets title01 and seq01, and spoken disables it. Unlike the
 * schatzkammer class without erstmalig, it defines no entry_inactive_action, so that lookup
 * returns null here.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            // Only the active flag is cleared, and the title and sequence set on activation stay
            // as they are.
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden_schatzkammer_erstmalig",false);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action;
            case "entry_spoken_action": return entry_spoken_action;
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
