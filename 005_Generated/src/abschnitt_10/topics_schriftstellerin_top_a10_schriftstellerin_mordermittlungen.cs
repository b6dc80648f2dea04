/*
 * Turns a single topic on and off through named actions. The on action sets the flag, the title
 * "title01" and the sequence "seq01". The spoken action clears the flag alone. GetActionDelegate
 * hands out the handlers, and GetConditionDelegate hands out none.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen : LogicBase
    {
        /// <summary>
        /// The three calls share one topic id string, and the flag is set before the title and
        /// sequence are assigned.
        /// </summary>
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_mordermittlungen", false);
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
