/*
 * Drives the dialogue topic topics_wachmann_top_a10_wachmann_was_tut_er_hier through two entry
 * actions. The active entry shows the topic with title01 and seq01, and the spoken entry hides it
 * again. There is no inactive-state action, and no conditions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class topics_wachmann_top_a10_wachmann_was_tut_er_hier : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The topic is switched on before its title and sequence are set, all under the same
            // topic string.
            SetTopicActive("topics_wachmann_top_a10_wachmann_was_tut_er_hier", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_was_tut_er_hier", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_was_tut_er_hier", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_was_tut_er_hier", false);
        }

        /// <summary>
        /// The two entry names resolve to delegates; anything else returns null.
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
