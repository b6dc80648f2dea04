/*
 * Manages the topics_junge_top_gc_junge_geh_weg topic. Entering active switches the topic on and
 * gives it title01 and seq01. Entering spoken switches it off and also writes "false" to its
 * active property. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class topics_junge_top_gc_junge_geh_weg : LogicBase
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

        private void entry_active_action(System.Object eventdata)
        {
            // Activation comes before the title and sequence are assigned, in the same order as
            // the other topic classes use.
            SetTopicActive("topics_junge_top_gc_junge_geh_weg", true);
            SetTopicTitle("topics_junge_top_gc_junge_geh_weg", "title01");
            SetTopicSequence("topics_junge_top_gc_junge_geh_weg", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_gc_junge_geh_weg", false);
            // The value is the string "false", not a bool, and it is set in addition to the
            // SetTopicActive call above.
            SetProperty("topics_junge_top_gc_junge_geh_weg", "active", "false");
        }

    }
}
