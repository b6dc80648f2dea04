/*
 * Runs one dialogue topic as three entry actions that the host fetches by name through
 * GetActionDelegate. The active entry turns the topic on and attaches its title and sequence keys,
 * and the spoken and inactive entries turn it off again. No condition delegates are offered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_junge_top_a07_junge_zwille_zurueck : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_a07_junge_zwille_zurueck", true);
            SetTopicTitle("topics_junge_top_a07_junge_zwille_zurueck", "title01");
            SetTopicSequence("topics_junge_top_a07_junge_zwille_zurueck", "seq01");
            // Mirrors the active flag as the string "true" in the topic's "active" property; the
            // spoken entry writes "false" back, and the inactive entry leaves the property as it
            // is.
            SetProperty("topics_junge_top_a07_junge_zwille_zurueck", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_a07_junge_zwille_zurueck", false);
            SetProperty("topics_junge_top_a07_junge_zwille_zurueck", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_junge_top_a07_junge_zwille_zurueck", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            // Names outside the three cases return null.
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
