/*
 * Switches one topic on with title key "title01" and sequence key "seq01", and off again on the
 * spoken action. Only two action names resolve, entry_active_action and entry_spoken_action; there
 * is no inactive action here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig", "seq01");
        }

        /// <summary>
        /// Clears the flag with a single call, and no property write or dialog group change
        /// follows.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden_erstmalig", false);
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
