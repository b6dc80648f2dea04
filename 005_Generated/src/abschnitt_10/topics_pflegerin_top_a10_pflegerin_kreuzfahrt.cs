/*
 * Gives its topic an on action and an off action. The on action sets the active flag, then the
 * title "title01" and the sequence "seq01". The off action, named for the spoken event, passes
 * false to SetTopicActive and does nothing else.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_pflegerin_top_a10_pflegerin_kreuzfahrt : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_kreuzfahrt", true);
            SetTopicTitle("topics_pflegerin_top_a10_pflegerin_kreuzfahrt", "title01");
            SetTopicSequence("topics_pflegerin_top_a10_pflegerin_kreuzfahrt", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_kreuzfahrt", false);
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // A switch over two string constants; unmatched names skip every case and reach the
            // null return.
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
