/*
 * Gives one item three handlers, looked up by name. The unexamined entry handler sets mode
 * "examine" with sequence 01 and text 01. The off entry handler sets mode "none". The transition1
 * handler calls SetLocation with "pos01" and changes nothing else. No conditions are defined.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_handtasche : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_handtasche", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_handtasche", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_handtasche", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_handtasche", "none");
        }

        private void transition_transition1_action(object eventdata)
        {
            // Only the location is set here; the mode, sequence and text stay as they were.
            SetLocation("items_a07_kabine_baronin_handtasche", "pos01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
