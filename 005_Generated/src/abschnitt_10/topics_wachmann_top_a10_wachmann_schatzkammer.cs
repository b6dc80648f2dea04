/*
 * Drives the dialogue topic topics_wachmann_top_a10_wachmann_schatzkammer through three entry
 * actions. The active state shows the topic with title01 and sequence seq01, while the spoken and
 * inactive states both hide it. Actions are looked up by name and ignore their event data.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class topics_wachmann_top_a10_wachmann_schatzkammer : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The topic is activated first, then its title and sequence are set. All three calls
            // must use this class's own topic string.
            SetTopicActive("topics_wachmann_top_a10_wachmann_schatzkammer", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_schatzkammer", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_schatzkammer", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_schatzkammer", false);
        }

        private void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_schatzkammer", false);
        }

        /// <summary>
        /// Three names map to delegates; an unknown name returns null.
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
        /// This topic has no guards, so null is returned for every name.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
