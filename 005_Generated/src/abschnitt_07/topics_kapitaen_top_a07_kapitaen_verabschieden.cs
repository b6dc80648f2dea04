/*
 * Handles one dialogue topic with two entry actions looked up by name. The active entry turns it
 * on with title and sequence keys and sets its "active" property to "true", and the inactive entry
 * turns it off. No spoken entry is mapped.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_verabschieden : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_verabschieden", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_verabschieden", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_verabschieden", "seq01");
            SetProperty("topics_kapitaen_top_a07_kapitaen_verabschieden", "active", "true");
        }

        /// <summary>
        /// The "active" property is not written here, so a "true" set by activation stays in place
        /// after the flag is cleared.
        /// </summary>
        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_verabschieden", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            // So "entry_spoken_action" and any other name give null.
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
