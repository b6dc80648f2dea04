/*
 * Resolves two entry actions of the falsches_pferd topic by name, and no conditions. Active
 * enables the topic with its title and sequence keys. Spoken disables it, resets the dialog group
 * to default, and stores "active" as "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_direktor_top_a11_direktor_falsches_pferd : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a11_direktor_falsches_pferd", true);
            SetTopicTitle("topics_direktor_top_a11_direktor_falsches_pferd", "title01");
            SetTopicSequence("topics_direktor_top_a11_direktor_falsches_pferd", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_direktor_top_a11_direktor_falsches_pferd", false);
            // In this action the dialog group is reset before the property write, the reverse of
            // the butler raten topics.
            SetDialogGroup("default");
            SetProperty("topics_direktor_top_a11_direktor_falsches_pferd", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    // Unknown names return null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Null is returned for any condition name.
            return null;
        }
    }
}
