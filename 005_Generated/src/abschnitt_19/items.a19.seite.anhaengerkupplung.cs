using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_anhaengerkupplung : LogicBase
    {
        private void entry_examine_action(object eventdata) {
            SetInteractionMode("items_a19_seite_anhaengerkupplung", "examine");
            SetInteractionSequence("items_a19_seite_anhaengerkupplung", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_anhaengerkupplung", "mouseOverText01");
        }
        private void entry_take_action(object eventdata) {
            SetInteractionMode("items_a19_seite_anhaengerkupplung", "take");
            SetInteractionSequence("items_a19_seite_anhaengerkupplung", "take", "takeSequence01");
            // The take state uses mouseOverText02 while the examine state uses mouseOverText01, so
            // the hover text differs between the two phases.
            SetCurrentMouseOverText("items_a19_seite_anhaengerkupplung", "mouseOverText02");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_seite_anhaengerkupplung", "none");
        }
        private void transition_undefined1_action(object eventdata) {
            SendToAsset("items_a19_seite_tennisball", "activate", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_examine_action":
                    return entry_examine_action;
                case "entry_take_action":
                    return entry_take_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_undefined1_action":
                    return transition_undefined1_action;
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
