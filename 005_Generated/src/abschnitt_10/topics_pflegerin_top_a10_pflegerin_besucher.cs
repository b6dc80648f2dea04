/*
 * Holds activation and deactivation logic for a single topic, exposed as two named actions.
 * Activating sets the flag, the title key and the sequence key, in that order. The spoken action
 * only passes false to SetTopicActive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_pflegerin_top_a10_pflegerin_besucher : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_besucher", true);
            SetTopicTitle("topics_pflegerin_top_a10_pflegerin_besucher", "title01");
            SetTopicSequence("topics_pflegerin_top_a10_pflegerin_besucher", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_besucher", false);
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

        /// <summary>
        /// No condition delegates exist for this topic, so the method returns null unconditionally.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
