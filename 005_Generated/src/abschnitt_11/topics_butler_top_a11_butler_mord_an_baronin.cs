/*
 * Exposes two entry actions for the mord_an_baronin topic through string lookup, with no
 * conditions. The active action enables the topic and sets its title and sequence keys. The spoken
 * action disables it and also stores "active" as the string "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_mord_an_baronin : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_mord_an_baronin", true);
            SetTopicTitle("topics_butler_top_a11_butler_mord_an_baronin", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_mord_an_baronin", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_mord_an_baronin", false);
            // Among the butler topics here, this one and the raten topics also write the string
            // property after clearing the bool flag.
            SetProperty("topics_butler_top_a11_butler_mord_an_baronin", "active", "false");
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
                    // Any unmatched name returns null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Null is returned for every condition name.
            return null;
        }
    }
}
