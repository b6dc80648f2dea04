/*
 * Drives the dialogue topic topics_wachmann_top_a10_wachmann_waffe through two entry actions. The
 * active entry shows it with title01 and seq01, and the spoken entry hides it. No inactive-state
 * action or condition is defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [System.Serializable()]
    public class topics_wachmann_top_a10_wachmann_waffe : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // All three calls must name this class's topic string, or the title and sequence land
            // on a different topic.
            SetTopicActive("topics_wachmann_top_a10_wachmann_waffe", true);
            SetTopicTitle("topics_wachmann_top_a10_wachmann_waffe", "title01");
            SetTopicSequence("topics_wachmann_top_a10_wachmann_waffe", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_wachmann_top_a10_wachmann_waffe", false);
        }

        /// <summary>
        /// Resolves the two entry names and returns null for everything else.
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
