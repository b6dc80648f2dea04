/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende
 * through three named actions: show, retire after it is spoken, and hide. Showing and retiring
 * write the string property active, and retiring sets the dialog group to kabine. There are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", "seq01");
            // The string "true" is stored after title01 and seq01 are set.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", false);
            // Switches the dialog group to kabine, then writes active as the string "false".
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This only hides the topic. The active property is not reset here.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Each match builds a new delegate bound to this instance. A null or unmatched name
            // returns null.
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
