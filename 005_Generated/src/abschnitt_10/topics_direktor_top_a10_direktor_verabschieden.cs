/*
 * Runs the topic topics_direktor_top_a10_direktor_verabschieden with three entries. On activation
 * the topic is enabled and given title01 and seq01, and on the spoken or the inactive entry it is
 * disabled. Running the active entry again restores both title and sequence, so reactivation does
 * not depend on earlier state.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_verabschieden : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_verabschieden","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_verabschieden","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden",false);
        }
        private void entry_inactive_action(object eventdata)
        {
            // This has the same effect as entry_spoken_action, so both need the same change if the
            // disabling step is ever altered.
            SetTopicActive("topics_direktor_top_a10_direktor_verabschieden",false);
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
            return null;
        }
    }

}
