/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet with two
 * named actions. One shows it with title01 and seq01. The other retires it after it is spoken,
 * back in the default dialog group. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // This activates the topic without writing an active property. Only
            // entry_spoken_action writes it.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            // The topic is hidden and the group is reset to default. Then active is written as the
            // string "false".
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet", false);
            SetDialogGroup("default");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Only two names resolve. Any other name, or null, returns null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
