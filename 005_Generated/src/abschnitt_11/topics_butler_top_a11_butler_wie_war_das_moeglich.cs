/*
 * Binds three entry actions of the wie_war_das_moeglich topic to their names, with no conditions.
 * The active entry enables the topic and sets its title and sequence keys. The spoken and inactive
 * entries make the same single call with false. No string property or dialog group is touched.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_wie_war_das_moeglich : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_wie_war_das_moeglich", true);
            SetTopicTitle("topics_butler_top_a11_butler_wie_war_das_moeglich", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_wie_war_das_moeglich", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            // Only the bool flag changes here, the same as in entry_inactive_action.
            SetTopicActive("topics_butler_top_a11_butler_wie_war_das_moeglich", false);
        }

        // public entry_inactive
        private void entry_inactive_action(object eventdata)
        {
            // This body matches the spoken action exactly.
            SetTopicActive("topics_butler_top_a11_butler_wie_war_das_moeglich", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                default:
                    // All three entry names resolve; anything else, null included, returns null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // The topic has no condition callbacks to return.
            return null;
        }
    }
}
