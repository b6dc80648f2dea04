/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen with
 * two named actions. One shows it with title01 and seq01. The other retires it after it is spoken
 * and moves the dialog group to kabine. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // This activates the topic but writes no active property, so only the spoken action
            // sets it.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen", false);
            // Unlike some sibling topics, the group here is kabine rather than default. Active is
            // then written as the string "false".
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Only the two names listed resolve. Otherwise, including for null, the lookup returns
            // null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
