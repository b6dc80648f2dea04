/*
 * Handles one dialogue topic with three entry actions fetched by name. On activation the topic is
 * switched on with its title and sequence keys, and on the spoken or inactive entry it is switched
 * off. No property or dialog group is written.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_pflegerin_top_a07_pflegerin_der_ermittler : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            // Each handler passes the same topic key, which must match across them for all three
            // to act on one topic.
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_ermittler", true);
            SetTopicTitle("topics_pflegerin_top_a07_pflegerin_der_ermittler", "title01");
            SetTopicSequence("topics_pflegerin_top_a07_pflegerin_der_ermittler", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_ermittler", false);
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_ermittler", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            // A name outside the cases yields null.
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
