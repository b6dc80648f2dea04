/*
 * Switches the topic topics_direktor_top_a10_direktor_zeitungen on with title01 and seq01 through
 * its active entry. It switches the topic off through either its spoken or its inactive entry,
 * which have the same body. The class declares no fields, and every effect goes through
 * SetTopicActive, SetTopicTitle and SetTopicSequence with one shared id literal.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_zeitungen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_zeitungen",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_zeitungen","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_zeitungen","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_zeitungen",false);
        }
        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_zeitungen",false);
        }
        
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action;
            case "entry_spoken_action": return entry_spoken_action;
            case "entry_inactive_action": return entry_inactive_action;
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName)
            {
            }
            // No conditions are defined, so every condition name returns null.
            return null;
        }
    }

}
