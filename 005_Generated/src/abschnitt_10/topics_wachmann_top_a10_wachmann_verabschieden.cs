/*
 * Drives the dialogue topic topics_wachmann_top_a10_wachmann_verabschieden through three entry
 * actions. Entering the active state turns the topic on with title01 and seq01, and both the
 * spoken and the inactive states turn it off. GetActionDelegate resolves each action from its
 * string name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class topics_wachmann_top_a10_wachmann_verabschieden : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The three calls share one topic string. Changing it in one call but not the others
            // would split the settings across two topics.
            SetTopicActive("topics_wachmann_top_a10_wachmann_verabschieden", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_verabschieden", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_verabschieden", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_verabschieden", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_verabschieden", false);
        }

        /// <summary>
        /// Recognizes three names and returns null for any other.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name, because no conditions exist here.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
