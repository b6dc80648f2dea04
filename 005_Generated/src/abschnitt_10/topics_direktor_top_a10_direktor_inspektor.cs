/*
 * Switches the topic topics_direktor_top_a10_direktor_inspektor on and off. The active entry
 * enables it and assigns title01 and seq01, and the spoken entry disables it. The same id literal
 * appears in all four calls.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_inspektor : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_inspektor",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_inspektor","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_inspektor","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_inspektor",false);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            // Only these two entry names resolve. Any other name, such as entry_inactive_action,
            // gives null.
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
