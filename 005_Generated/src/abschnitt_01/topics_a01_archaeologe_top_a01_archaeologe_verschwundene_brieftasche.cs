/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche through
 * three named actions: show, retire after it is spoken, and hide. Showing and retiring write the
 * string property active, and retiring switches the dialog group to kabine. There are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", "seq01");
            // The string "true" is written last, after the title and sequence keys.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", false);
            // After speaking, kabine becomes the dialog group and active becomes the string
            // "false".
            SetDialogGroup("kabine");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This hides the topic and leaves the active property unchanged.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_verschwundene_brieftasche", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Each matched name gets a new delegate bound to this instance. Null or unknown names
            // return null.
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
