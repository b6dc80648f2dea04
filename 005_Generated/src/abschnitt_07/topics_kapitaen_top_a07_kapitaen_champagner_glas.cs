/*
 * Handles one dialogue topic with three entry actions looked up by name. Activation turns it on,
 * sets title and sequence keys and marks "active" as "true". The spoken entry turns it off, sets
 * the dialog group to "default" and marks "false", and the inactive entry turns it off without
 * touching the property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_champagner_glas : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_champagner_glas", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_champagner_glas", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_champagner_glas", "seq01");
            SetProperty("topics_kapitaen_top_a07_kapitaen_champagner_glas", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_champagner_glas", false);
            // The group reset sits between clearing the topic flag and clearing its property, and
            // it carries no topic key.
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_champagner_glas", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_champagner_glas", false);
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
            // Every condition name returns null.
            return null;
        }
    }
}
