/*
 * Handles the topic topics_archaeologe_top_a01_archaeologe_umsehen through three named actions:
 * show it, retire it after it is spoken, and hide it temporarily. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_archaeologe_top_a01_archaeologe_umsehen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The topic is activated and given title01 and seq01. The active property is not
            // written here.
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_umsehen", true);
            SetTopicTitle("topics_archaeologe_top_a01_archaeologe_umsehen", "title01");
            SetTopicSequence("topics_archaeologe_top_a01_archaeologe_umsehen", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            // No dialog group is set after speaking. The topic is hidden and active is written as
            // the string "false".
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_umsehen", false);
            SetProperty("topics_archaeologe_top_a01_archaeologe_umsehen", "active", "false");
        }

        private void entry_tmp_off_action(object eventdata)
        {
            // This is a temporary hide that writes no property, so a later entry_active_action can
            // show the topic again unchanged.
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_umsehen", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Unknown or null names return null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_tmp_off_action":
                    return new ActionDelegate(this.entry_tmp_off_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
