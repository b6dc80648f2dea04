/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten through three
 * named actions: show, retire after it is spoken, and hide. Showing and retiring write the string
 * property active, and retiring moves the dialog group to kabine. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", "seq01");
            // The string "true" is written after the title and sequence are assigned.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", false);
            // Speaking hides the topic, selects kabine and writes active as "false".
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // Only the topic's visibility changes here. The active property is not written.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_reise_nach_aegypten", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // A null or unknown name returns null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
