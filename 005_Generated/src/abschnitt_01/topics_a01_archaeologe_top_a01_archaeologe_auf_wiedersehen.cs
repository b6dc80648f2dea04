/*
 * Drives the topic topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen through two named
 * actions. One shows the topic with title01 and seq01. The other sets the topic's erst_verlassen
 * property. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // Activates the topic first, then assigns its title key and its sequence key. Unlike
            // several sibling topics, it never sets an active property here.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen", "seq01");
        }

        private void transition_undefined_action(object eventdata)
        {
            // The transition stores the bool true, not a string. It does not touch the topic's
            // visibility.
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen", "erst_verlassen", true);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Unknown or null names return null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "transition_undefined_action":
                    return new ActionDelegate(this.transition_undefined_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
