/*
 * Wires up this exit item with two handlers: one sets its leave mode, leave sequence and first
 * hover text when the door state is entered, and one switches to scenes_a19_eingangsbereich on the
 * transition. The caller gets both handlers by name through GetActionDelegate.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_haupthalle_ausgang_eingangsbereich : LogicBase
    {
        private void entry_door_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_ausgang_eingangsbereich", "leave");
            SetInteractionSequence("items_a19_haupthalle_ausgang_eingangsbereich", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a19_haupthalle_ausgang_eingangsbereich", "mouseOverText01");
        }
        private void transition_undefined_action(object eventdata) {
            GoToScene("scenes_a19_eingangsbereich");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                // Lookup matches these literal strings, so the caller must use exactly these
                // names; any other name falls through to null.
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
