/*
 * Serves one dialogue topic through two named entry actions. On activation the topic is switched
 * on with its title and sequence keys; once spoken, it is switched off, the dialog group goes back
 * to "default" and the "active" property becomes "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_kapitaen_top_a07_kapitaen_passagiere : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_passagiere", true);
            SetTopicTitle("topics_kapitaen_top_a07_kapitaen_passagiere", "title01");
            SetTopicSequence("topics_kapitaen_top_a07_kapitaen_passagiere", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_kapitaen_top_a07_kapitaen_passagiere", false);
            // Takes a group name only, with no topic key, unlike every other call here.
            SetDialogGroup("default");
            SetProperty("topics_kapitaen_top_a07_kapitaen_passagiere", "active", "false");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            }
            // Unmatched names give null.
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            // No condition delegates exist, so any name gets null.
            return null;
        }
    }
}
