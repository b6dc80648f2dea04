/*
 * Manages the topics_junge_top_gc_junge_verabschieden topic. Entering active switches the topic on
 * and gives it title01 and seq01. Entering inactive switches it off. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class topics_junge_top_gc_junge_verabschieden : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_gc_junge_verabschieden", true);
            SetTopicTitle("topics_junge_top_gc_junge_verabschieden", "title01");
            SetTopicSequence("topics_junge_top_gc_junge_verabschieden", "seq01");
        }

        /// <summary>
        /// Unlike the spoken handlers of the sibling topics, this one calls only SetTopicActive and
        /// writes no active property.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_gc_junge_verabschieden", false);
        }

    }
}
