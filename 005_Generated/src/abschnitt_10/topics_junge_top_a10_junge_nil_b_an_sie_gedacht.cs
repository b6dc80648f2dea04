/*
 * Switches its topic on with title "title01" and sequence "seq01". On the spoken action it
 * switches the topic off and stores "active" as "false". The two private handlers are reachable
 * through GetActionDelegate by their exact, case-sensitive names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_nil_b_an_sie_gedacht : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", true);
            SetTopicTitle("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", false);
            SetProperty("topics_junge_top_a10_junge_nil_b_an_sie_gedacht", "active", "false");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                // Names are matched exactly, so "Entry_Active_Action" or a name with a trailing
                // space returns null.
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
