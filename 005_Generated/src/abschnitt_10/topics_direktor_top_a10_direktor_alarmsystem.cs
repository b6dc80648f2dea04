/*
 * Drives the lifecycle of one dialogue topic, identified by a string equal to this class's name.
 * The active entry enables the topic and sets its title to title01 and its sequence to seq01. The
 * spoken entry disables it again, and no conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_direktor_top_a10_direktor_alarmsystem : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The id is a plain literal rather than nameof, so renaming the class does not change
            // it, and the two would then no longer match.
            SetTopicActive("topics_direktor_top_a10_direktor_alarmsystem",true);
            SetTopicTitle("topics_direktor_top_a10_direktor_alarmsystem","title01");
            SetTopicSequence("topics_direktor_top_a10_direktor_alarmsystem","seq01");
        }
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a10_direktor_alarmsystem",false);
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
