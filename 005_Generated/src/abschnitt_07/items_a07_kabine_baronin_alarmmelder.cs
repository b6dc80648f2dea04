/*
 * Holds three handlers for one item and hands them out by name. The unexamined entry handler sets
 * mode "examine", examine sequence 01 and mouse-over text 01. The off entry handler sets mode
 * "none". The transition handler sets the boolean property "untersucht" to true. Every call passes
 * the same identifier string as its first argument, spelled exactly like the class name, so a
 * rename has to change each of those literals as well.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_alarmmelder : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_alarmmelder", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_alarmmelder", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_alarmmelder", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_alarmmelder", "none");
        }

        private void transition_transition_action(object eventdata)
        {
            SetProperty("items_a07_kabine_baronin_alarmmelder", "untersucht", true);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // The string switch is an exact, case-sensitive match. Any other name returns null,
            // and so does a null name, since a switch on a null string falls through without
            // throwing.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // No conditions are offered, so every name yields null.
            return null;
        }
    }
}
