/*
 * Manages the topics_junge_top_gc_junge_wer_bist_du topic. Entering active switches the topic on
 * and gives it title01 and seq01. Entering spoken switches it off and writes "false" to its active
 * property. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class topics_junge_top_gc_junge_wer_bist_du : LogicBase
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
        /// Sets the topic active first, then the title and sequence, in the same order as the other
        /// topic classes.
        /// </summary>
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_gc_junge_wer_bist_du", true);
            SetTopicTitle("topics_junge_top_gc_junge_wer_bist_du", "title01");
            SetTopicSequence("topics_junge_top_gc_junge_wer_bist_du", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            // Two separate writes turn the topic off: the topic flag, and the active property as
            // the string "false".
            SetTopicActive("topics_junge_top_gc_junge_wer_bist_du", false);
            SetProperty("topics_junge_top_gc_junge_wer_bist_du", "active", "false");
        }

    }
}
