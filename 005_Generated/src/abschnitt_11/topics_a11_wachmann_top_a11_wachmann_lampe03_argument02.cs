/*
 * Wires the lampe03_argument02 topic into name-based lookups: two entry actions and one zero-test
 * condition. Entering the active state sets the flag, title and sequence under the class's own
 * name. Entering the spoken state clears the flag and writes "active" as the string "false". No
 * dialog group change happens here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe03_argument02 : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", false);
            // This string property is written after SetTopicActive(false), so both calls always
            // run together and in this order.
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe03_argument02", "active", "false");
        }

        // public transition2
        private bool transition_transition2_cond(object eventdata)
        {
            // The comparison is exact float equality, so 0.0f and -0.0f pass but 0.0001f does not.
            // A non-float payload makes the unboxing cast throw.
            return ((float)eventdata == 0.0f );
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                default:
                    // Any name outside the two cases yields null rather than throwing.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition2_cond":
                    return new ConditionDelegate(transition_transition2_cond);
                default:
                    // A null or unknown condition name yields null.
                    return null;
            }
        }
    }
}
