/*
 * Drives the dialogue topic topics_wachmann_top_a10_wachmann_wache through two entry actions.
 * Becoming active shows the topic with title01 and seq01, and being spoken hides it again. There
 * is no inactive-state action, and no conditions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class topics_wachmann_top_a10_wachmann_wache : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // Activation, title and sequence all target the same topic string.
            SetTopicActive("topics_wachmann_top_a10_wachmann_wache", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_wache", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_wache", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_wache", false);
        }

        /// <summary>
        /// Only the two entry names resolve; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
