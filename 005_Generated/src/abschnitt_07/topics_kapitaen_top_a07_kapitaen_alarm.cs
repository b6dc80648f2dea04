/*
 * Runs one dialogue topic through named entry actions returned by GetActionDelegate. Activation
 * switches it on with title and sequence keys, speaking it switches it off and returns the dialog
 * group to "default", and the inactive entry just switches it off. Condition lookups yield
 * nothing.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_alarm : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_alarm", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_alarm", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_alarm", "seq01");
            // The "active" property holds the flag as the text "true" or "false"; it is set here
            // and cleared by the spoken entry.
            SetProperty("topics_kapitaen_top_a07_kapitaen_alarm", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_alarm", false);
            // This is the only call in the class that takes no topic key.
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_alarm", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_alarm", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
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
