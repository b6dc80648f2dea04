/*
 * Manages the topic topics_direktor_top_a10_direktor_sicherheitssystem through three entries.
 * Active enables it and sets title01 and seq01, while both spoken and inactive disable it. The two
 * disabling entries have identical bodies, so the result is the same whichever one the runner
 * calls, and calling either again just sets false again.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_sicherheitssystem : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_sicherheitssystem",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_sicherheitssystem","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_sicherheitssystem","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_sicherheitssystem",false);
        }
        private void entry_inactive_action(object eventdata)
        {
            // Title and sequence are left as they were. A later entry_active_action resets them to
            // title01 and seq01 in any case.
            SetTopicActive("topics_direktor_top_a10_direktor_sicherheitssystem",false);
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
