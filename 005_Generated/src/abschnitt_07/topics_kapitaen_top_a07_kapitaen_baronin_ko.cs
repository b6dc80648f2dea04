/*
 * Controls one dialogue topic with three entry handlers that GetActionDelegate hands out by name.
 * The active one turns the topic on and sets its title, sequence and "active" property. The spoken
 * one turns it off, resets the dialog group to "default" and writes "false", and the inactive one
 * only turns it off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_baronin_ko : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin_ko", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_baronin_ko", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_baronin_ko", "seq01");
            SetProperty("topics_kapitaen_top_a07_kapitaen_baronin_ko", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin_ko", false);
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_baronin_ko", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_baronin_ko", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            // Each case string matches its method name; a name not listed gets null.
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // With no cases, every condition name yields null.
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
