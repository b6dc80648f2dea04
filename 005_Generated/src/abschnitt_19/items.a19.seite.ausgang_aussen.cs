using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    /// <summary>
    /// Logic for the exit from the side alley to the outside square.
    /// </summary>
    [System.Serializable]
    public class items_a19_seite_ausgang_aussen : LogicBase
    {
        private void entry_door_action(object eventdata) {
            SetInteractionMode("items_a19_seite_ausgang_aussen", "leave");
            SetInteractionSequence("items_a19_seite_ausgang_aussen", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a19_seite_ausgang_aussen", "mouseOverText01");
        }
        /// <summary>
        /// Changes scenes only; nothing is added to or removed from the inventory.
        /// </summary>
        private void transition_undefined_action(object eventdata) {
            GoToScene("scenes_a19_aussen_platz");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":
                    return entry_door_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
