/*
 * Gives one topic an on action and two off actions, all resolved by string name. The on action
 * sets the active flag, title key "title01" and sequence key "seq01". The spoken and inactive
 * actions each pass false to SetTopicActive for the same topic id.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_wachmann_top_a10_wachmann_ermittler : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_ermittler", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_ermittler", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_ermittler", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_ermittler", false);
        }

        /// <summary>
        /// Has the same body as entry_spoken_action but is exposed under a separate name, so either
        /// name results in SetTopicActive being passed false.
        /// </summary>
        private void entry_inactive_action(Object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_ermittler", false);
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

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
