/*
 * Activates its topic with title and sequence keys. On the spoken action it deactivates the topic,
 * writes the "active" property as "false" and hands over to the dialog group "mutter". Handlers
 * are looked up by name via GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_nilkreuzfahrt : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nilkreuzfahrt", true);
            SetTopicTitle("topics_junge_top_a10_junge_nilkreuzfahrt", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_nilkreuzfahrt", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nilkreuzfahrt", false);
            SetProperty("topics_junge_top_a10_junge_nilkreuzfahrt", "active", "false");
            // This is the last of three steps, so the group switch happens only after the topic's
            // flag and property are already cleared.
            SetDialogGroup("mutter");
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
