/*
 * Exposes two callbacks that switch the topic named after this class on and off, and one condition
 * that tests an event value for zero. Callers fetch each callback by its exact string name through
 * GetActionDelegate or GetConditionDelegate. The class declares no fields, so every effect goes
 * through the inherited LogicBase calls.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe02_argument03 : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            // The topic key passed here is the class's own name. Title and sequence are set after
            // the active flag, using the fixed keys title01 and seq01.
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe02_argument03", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe02_argument03", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe02_argument03", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe02_argument03", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe02_argument03", "active", "false");
            // Unlike the lampe03 topics in this document, this action also switches the dialog
            // group, here to lampe3.
            SetDialogGroup("lampe3");
        }

        // public transition2
        private bool transition_transition2_cond(object eventdata)
        {
            // eventdata must be a boxed float. A boxed 0.0f or -0.0f yields true and 0.5f yields
            // false. Null, or a boxed double or int, makes the unboxing cast throw.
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
                    // Names match exactly and case-sensitively. Any other name, null included,
                    // returns null, and each successful lookup builds a new delegate.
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
                    return null;
            }
        }
    }
}
