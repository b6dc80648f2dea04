using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_draht : LogicBase
    {
        private void exit_inactive_action(object eventdata) {
            AddItemToInventory("items_a19_seite_draht");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_seite_draht", "none");
            RemoveItemFromInventory("items_a19_seite_draht");
        }
        /// <summary>
        /// Differs from entry_normal_action only in passing examineSequence02 instead of
        /// examineSequence01.
        /// </summary>
        private void entry_verbogen_action(object eventdata) {
            SetInteractionMode("items_a19_seite_draht", "use");
            SetCurrentMouseOverText("items_a19_seite_draht", "mouseOverText01");
            SetInteractionSequence("items_a19_seite_draht", "examine", "examineSequence02");
        }
        private void entry_normal_action(object eventdata) {
            SetInteractionMode("items_a19_seite_draht", "use");
            SetCurrentMouseOverText("items_a19_seite_draht", "mouseOverText01");
            SetInteractionSequence("items_a19_seite_draht", "examine", "examineSequence01");
        }
        private void entry_silent_action(object eventdata) {
            // Only the examine sequence is set, to none; this handler touches neither mode nor
            // hover text.
            SetInteractionSequence("items_a19_seite_draht", "examine", "none");
        }
        private void transition_undefined4_action(object eventdata) {
            UseItem("items_a19_seite_draht");
        }
        private void transition_undefined_action(object eventdata) {
            UseItem("items_a19_seite_draht");
        }
        /// <summary>
        /// Unboxes the event data: a boxed true passes and false fails, null throws
        /// NullReferenceException, and any non-bool value throws InvalidCastException, so the event
        /// must carry a bool.
        /// </summary>
        private bool transition_undefined5_cond(object eventdata) {
            return (bool)eventdata;
        }
        private bool transition_undefined8_cond(object eventdata) {
            return !(bool)eventdata;
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_verbogen_action":
                    return entry_verbogen_action;
                case "entry_normal_action":
                    return entry_normal_action;
                case "entry_silent_action":
                    return entry_silent_action;
                case "transition_undefined4_action":
                    return transition_undefined4_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined5_cond":
                    return transition_undefined5_cond;
                case "transition_undefined8_cond":
                    return transition_undefined8_cond;
            }
            return null;
        }

    }
}
