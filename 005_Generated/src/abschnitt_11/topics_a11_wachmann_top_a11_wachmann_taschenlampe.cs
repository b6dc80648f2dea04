/*
 * Resolves the taschenlampe topic's two entry actions by string name, and resolves no conditions.
 * Entering the active state enables the topic and sets its title and sequence keys. Entering the
 * spoken state clears the flag and records "active" as the text "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_taschenlampe : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_taschenlampe", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_taschenlampe", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_taschenlampe", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_taschenlampe", false);
            // This action stores the flag twice: once as a bool through SetTopicActive and once as
            // the string "false" here.
            SetProperty("topics_a11_wachmann_top_a11_wachmann_taschenlampe", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    // Names are compared exactly and case-sensitively, and a miss returns null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // No condition delegates exist for this topic, so the result is always null.
            return null;
        }
    }
}
