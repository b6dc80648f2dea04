/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung
 * through three named actions: show, retire after it is spoken, and hide. Showing and retiring
 * write the string property active, and retiring moves the dialog group to kabine. There are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", "seq01");
            // The string "true" marks the topic, written after its title and sequence keys are
            // set.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", false);
            // After speaking, the dialog group becomes kabine and active becomes the string
            // "false".
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This hides the topic only and leaves the active property untouched.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // The string match is exact and case-sensitive. Unmatched or null names return null.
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
