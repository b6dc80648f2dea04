using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_regenschirm : LogicBase
    {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a19_seite_regenschirm", "examine");
            SetInteractionSequence("items_a19_seite_regenschirm", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_regenschirm", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_seite_regenschirm", "none");
        }
        private void transition_undefined_action(object eventdata) {
            // The payload is null, so the receiving item gets only the message name.
            SendToAsset("items_a19_seite_muelltonne", "kill", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                // Callers look handlers up by these strings, which must match the names the
                // callers use.
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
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
