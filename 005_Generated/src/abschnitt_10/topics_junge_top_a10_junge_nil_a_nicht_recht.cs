/*
 * Manages one topic through two named actions. Activation sets the active flag, the title key and
 * the sequence key. The spoken action clears the flag and also writes the "active" property as the
 * string "false". GetActionDelegate resolves the names and returns null for unknown ones.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_nil_a_nicht_recht : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nil_a_nicht_recht", true);
            SetTopicTitle("topics_junge_top_a10_junge_nil_a_nicht_recht", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_nil_a_nicht_recht", "seq01");
        }

        /// <summary>
        /// Both calls use the same topic id as entry_active_action, and that string is what ties
        /// activation and deactivation to one topic.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nil_a_nicht_recht", false);
            SetProperty("topics_junge_top_a10_junge_nil_a_nicht_recht", "active", "false");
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
