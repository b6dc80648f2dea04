/*
 * Handles the topic topics_archaeologe_top_a01_archaeologe_nichts through four named actions. They
 * show the topic, retire it after it is spoken, hide it temporarily, and leave the dialog on a
 * transition. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_archaeologe_top_a01_archaeologe_nichts : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // This activates the topic and sets title01 and seq01. No active property is written
            // here.
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_nichts", true);
            SetTopicTitle("topics_archaeologe_top_a01_archaeologe_nichts", "title01");
            SetTopicSequence("topics_archaeologe_top_a01_archaeologe_nichts", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            // Unlike the a01_archaeologe topics, this spoken action does not change the dialog
            // group. It only hides the topic and writes active as the string "false".
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_nichts", false);
            SetProperty("topics_archaeologe_top_a01_archaeologe_nichts", "active", "false");
        }

        private void entry_tmp_off_action(object eventdata)
        {
            // The temporary hide changes visibility only. It writes no property.
            SetTopicActive("topics_archaeologe_top_a01_archaeologe_nichts", false);
        }

        private void transition_undefined2_action(object eventdata)
        {
            // The transition calls ExitDialog with no arguments. It does not change this topic's
            // state first.
            ExitDialog();
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Four names resolve. Any other name, or null, gives null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_tmp_off_action":
                    return new ActionDelegate(this.entry_tmp_off_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(this.transition_undefined2_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
