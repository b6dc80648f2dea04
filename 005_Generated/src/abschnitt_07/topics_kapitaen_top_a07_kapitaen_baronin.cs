/*
 * Gives one dialogue topic three entry handlers, fetched by string name. The active handler shows
 * the topic with its title and sequence keys, the spoken handler hides it and resets the dialog
 * group to "default", and the inactive handler only hides it. GetConditionDelegate maps no names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_baronin : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            // All calls in this class name the same topic key; it has to match in each call, or
            // the flag and the property would land on different topics.
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_baronin", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_baronin", "seq01");
            SetProperty("topics_kapitaen_top_a07_kapitaen_baronin", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin", false);
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_baronin", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            // An unmatched name gives null.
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
