/*
 * Binds the lampe03_argument01 topic to two actions and one condition, which callers look up by
 * string name. The active action enables the topic and gives it title and sequence keys. The
 * spoken action disables it again and records "active" as a property. The condition fires only
 * when the event value equals zero.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe03_argument01 : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", false);
            // The property value is passed as the string "false", not as a bool, right after the
            // bool call above.
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe03_argument01", "active", "false");
        }

        // public transition2
        private bool transition_transition2_cond(object eventdata)
        {
            // The cast only unboxes a float. For example, a boxed 0f returns true and 2f returns
            // false, while a boxed double throws InvalidCastException.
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
                    // An unmatched or misspelled name falls through to null, so callers must check
                    // the result before invoking it.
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
                    // The only condition name this lookup recognizes is
                    // transition_transition2_cond.
                    return null;
            }
        }
    }
}
