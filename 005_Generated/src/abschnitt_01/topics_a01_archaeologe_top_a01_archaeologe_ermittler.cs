/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_ermittler through three named
 * actions: showing it, retiring it after it is spoken, and hiding it. Showing and retiring also
 * write the topic's active property as the strings "true" and "false". There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_ermittler : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_ermittler", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_ermittler", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_ermittler", "seq01");
            // The active property is written as the string "true" after the title and sequence are
            // set.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_ermittler", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_ermittler", false);
            // After the topic is spoken, the dialog group returns to default.
            SetDialogGroup("default");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_ermittler", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // This only hides the topic and leaves the active property as it was. That differs
            // from entry_spoken_action, which also writes "false".
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_ermittler", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Each matched name returns a new delegate bound to this instance. Unmatched or null
            // names return null.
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
