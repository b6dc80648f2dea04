/*
 * Runs one topic through on and off states using three actions resolved by name. The active action
 * sets the flag, then the title "title01" and the sequence "seq01". The spoken and inactive
 * actions each clear the flag with the same single call.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt", false);
        }

        /// <summary>
        /// Makes the same single call as entry_spoken_action but is reachable under its own name,
        /// so either path passes false for this topic.
        /// </summary>
        private void entry_inactive_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_doktor_gebhardt", false);
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Three exact string cases; any other name returns null.
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
