/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum with two named
 * actions. One shows the topic with title01 and seq01. The other hides it after it is spoken.
 * There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // This action activates the topic but does not write its active property.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            // The spoken action hides the topic and resets the dialog group to default. It then
            // writes active as the string "false", not as a bool.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum", false);
            SetDialogGroup("default");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Only the two names above resolve. Any other name, or null, gives null.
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
