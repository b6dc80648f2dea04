/*
 * Two entry actions control whether a dialog topic is active. On entering "active", the topic is
 * switched on, given the title "title01" and bound to sequence "seq01". On entering "spoken", it
 * is only switched off, and the title and sequence stay as they were set. Running the active entry
 * again turns it back on with the same values.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class topics_butler_top_a19_butler_auf_schliche_gekommen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // Activation runs first, and the title and sequence are set in the same call, so the
            // topic gets both whenever it is switched on.
            SetTopicActive("topics_butler_top_a19_butler_auf_schliche_gekommen", true);
            SetTopicTitle("topics_butler_top_a19_butler_auf_schliche_gekommen", "title01");
            SetTopicSequence("topics_butler_top_a19_butler_auf_schliche_gekommen", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a19_butler_auf_schliche_gekommen", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action": return entry_active_action;
                case "entry_spoken_action": return entry_spoken_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
