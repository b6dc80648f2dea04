/*
 * Switches one topic on and off through two named actions. The active handler turns the topic on
 * and gives it the title key "title01" and the sequence key "seq01". The spoken handler turns it
 * off again. Both handlers are private and are handed out by name through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_geiger_top_a10_geiger_kairo : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_kairo", true);
            SetTopicTitle("topics_geiger_top_a10_geiger_kairo", "title01");
            SetTopicSequence("topics_geiger_top_a10_geiger_kairo", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_kairo", false);
            // Besides the SetTopicActive call, the "active" property is stored as the text
            // "false", not as a bool.
            SetProperty("topics_geiger_top_a10_geiger_kairo", "active", "false");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
