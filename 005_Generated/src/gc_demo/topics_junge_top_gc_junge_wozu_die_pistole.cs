/*
 * Manages the topics_junge_top_gc_junge_wozu_die_pistole topic. Entering active switches the topic
 * on and gives it title01 and seq01. Entering spoken switches it off and writes "false" to its
 * active property. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class topics_junge_top_gc_junge_wozu_die_pistole : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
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

        /// <summary>
        /// Same order as the other topics: activate, then set the title, then the sequence.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_gc_junge_wozu_die_pistole", true);
            SetTopicTitle("topics_junge_top_gc_junge_wozu_die_pistole", "title01");
            SetTopicSequence("topics_junge_top_gc_junge_wozu_die_pistole", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            // Clears the topic flag and also stores the string "false" under the active property.
            // Both writes happen whenever the spoken state is entered.
            SetTopicActive("topics_junge_top_gc_junge_wozu_die_pistole", false);
            SetProperty("topics_junge_top_gc_junge_wozu_die_pistole", "active", "false");
        }

    }
}
