/*
 * Handles the topic topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er with two named
 * actions. One shows it with title01 and seq01. The other retires it after it is spoken, restoring
 * the default dialog group. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // This activates the topic without setting an active property.
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er", true);
            SetTopicTitle("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er", "title01");
            SetTopicSequence("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er", false);
            // The dialog group goes back to default. Active is then written as the string "false".
            SetDialogGroup("default");
            SetProperty("topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // An exact, case-sensitive match is required. Null or unknown names return null.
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
