using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_muelltonne : LogicBase
    {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a19_seite_muelltonne", "examine");
            SetInteractionSequence("items_a19_seite_muelltonne", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_muelltonne", "mouseOverText01");
        }
        private void entry_examined_action(object eventdata) {
            // Mode and hover text are not set here; this handler changes only the examine
            // sequence.
            SetInteractionSequence("items_a19_seite_muelltonne", "examine", "examineSequence02");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_seite_muelltonne", "none");
        }
        private void transition_undefined_action(object eventdata) {
            // The payload is null, so the receiver gets only the message name.
            SendToAsset("items_a19_seite_regenschirm", "activate", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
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
