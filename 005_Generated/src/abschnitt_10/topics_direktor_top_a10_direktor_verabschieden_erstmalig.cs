/*
 * Controls the topic topics_direktor_top_a10_direktor_verabschieden_erstmalig. The active entry
 * switches it on with title01 and seq01, and both the spoken and the inactive entry switch it off
 * with identical calls. Each method uses the same id literal, which matches the class name, but
 * the compiler does not tie the two together.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_verabschieden_erstmalig : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden_erstmalig",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_verabschieden_erstmalig","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_verabschieden_erstmalig","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden_erstmalig",false);
        }
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden_erstmalig",false);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action;
            case "entry_spoken_action": return entry_spoken_action;
            // Three names resolve here. The string switch needs an exact, case-sensitive match, so
            // Entry_Active_Action would return null.
            case "entry_inactive_action": return entry_inactive_action;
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
