/*
 * Controls one topic. The active handler switches it on with title and sequence keys. The spoken
 * handler switches it off and then selects the dialog group "default". Both handlers are returned
 * by name from GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_glauben_ja : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_glauben_ja", true);
            SetTopicTitle("topics_junge_top_a10_junge_glauben_ja", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_glauben_ja", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_glauben_ja", false);
            // Runs after the topic flag is cleared, so on every call the group change follows the
            // deactivation.
            SetDialogGroup("default");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
