/*
 * Manages one dialogue topic with two entry actions fetched by name. The active entry shows it
 * with title and sequence keys, and the spoken entry hides it, returns the dialog group to
 * "default" and sets its "active" property to "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_letzte_nacht : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_letzte_nacht", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_letzte_nacht", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_letzte_nacht", "seq01");
        }

        /// <summary>
        /// Handles the spoken entry; it is the one place in this class that writes the "active"
        /// property.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_letzte_nacht", false);
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_letzte_nacht", "active", "false");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            }
            // Names other than the two cases, including "entry_inactive_action", return null.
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
