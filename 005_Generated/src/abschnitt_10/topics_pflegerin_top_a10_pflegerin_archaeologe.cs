/*
 * Switches one topic on with title key "title01" and sequence key "seq01", and off again on the
 * spoken action. The off path is a single SetTopicActive call with no property write. Both
 * handlers are resolved by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_pflegerin_top_a10_pflegerin_archaeologe : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_archaeologe", true);
            SetTopicTitle("topics_pflegerin_top_a10_pflegerin_archaeologe", "title01");
            SetTopicSequence("topics_pflegerin_top_a10_pflegerin_archaeologe", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_archaeologe", false);
        }


        /// <summary>
        /// Returns the handler matching the exact name, or null for any other string, including
        /// null.
        /// </summary>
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
