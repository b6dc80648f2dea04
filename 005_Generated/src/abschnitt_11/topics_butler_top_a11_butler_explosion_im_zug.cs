/*
 * Maps the explosion_im_zug topic's two entry actions to their names; every condition lookup
 * returns null. Active enables the topic and assigns the title01 and seq01 keys. Spoken disables
 * it with a single bool call.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_explosion_im_zug : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_explosion_im_zug", true);
            SetTopicTitle("topics_butler_top_a11_butler_explosion_im_zug", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_explosion_im_zug", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            // Only SetTopicActive is called here, with no property or dialog group change.
            SetTopicActive("topics_butler_top_a11_butler_explosion_im_zug", false);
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
                    // Any unrecognized name, including null, reaches this default and returns
                    // null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // There is no condition callback to resolve.
            return null;
        }
    }
}
