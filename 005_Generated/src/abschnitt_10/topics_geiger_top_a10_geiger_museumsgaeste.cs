/*
 * Provides the topic's two actions. On activation the topic is switched on with title "title01"
 * and sequence "seq01". On the spoken action it is switched off and its "active" property is
 * written as "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_geiger_top_a10_geiger_museumsgaeste : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_museumsgaeste", true);
            SetTopicTitle("topics_geiger_top_a10_geiger_museumsgaeste", "title01");
            SetTopicSequence("topics_geiger_top_a10_geiger_museumsgaeste", "seq01");
        }

        /// <summary>
        /// Both calls pass the same topic id string, and it must match the id used in
        /// entry_active_action for the pair to refer to one topic.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_museumsgaeste", false);
            SetProperty("topics_geiger_top_a10_geiger_museumsgaeste", "active", "false");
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
        /// No condition names are known to this topic, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
