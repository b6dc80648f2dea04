/*
 * Gives its topic three named actions. The active action switches it on with title and sequence
 * keys. The spoken action and the inactive action each switch it off. The two off actions share
 * one body but are separate cases in GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_verabschieden : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden", false);
        }

        /// <summary>
        /// Identical to entry_spoken_action, but kept as its own method so it can be looked up as
        /// "entry_inactive_action".
        /// </summary>
        private void entry_inactive_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_verabschieden", false);
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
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

        /// <summary>
        /// No conditions are defined for this topic, so every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
