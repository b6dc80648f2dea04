/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun through
 * three named actions: show, retire after it is spoken, and hide. Showing and retiring also write
 * the string property active, and retiring switches the dialog group to kabine. There are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", "seq01");
            // Writes the string "true", not a bool, once the title01 and seq01 keys are set.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", false);
            // The dialog group after speaking is kabine, not default. Otherwise this matches the
            // sibling topics.
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This hides the topic only. The active property keeps whatever value was last
            // written.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Lookup is an exact, case-sensitive string switch. Null or unknown names return null.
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
