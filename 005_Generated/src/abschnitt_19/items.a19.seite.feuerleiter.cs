using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_feuerleiter : LogicBase
    {
        private void entry_ohne_transportwagen_action(object eventdata) {
            // The same key, usedByItem01, appears in all three calls, so renaming it in one place
            // breaks the link between the list entry, its sequence and its hover text.
            AddItemToInteractionList("items_a19_seite_feuerleiter", "usedByItem01");
            SetUsedByInteractionSequence("items_a19_seite_feuerleiter", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a19_seite_feuerleiter", "usedByMo01_01", "usedByItem01", null);
        }
        private void entry_ex1_action(object eventdata) {
            SetInteractionMode("items_a19_seite_feuerleiter", "examine");
            SetInteractionSequence("items_a19_seite_feuerleiter", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_feuerleiter", "mouseOverText01");
        }
        private void entry_ex2_action(object eventdata) {
            SetInteractionMode("items_a19_seite_feuerleiter", "examine");
            SetInteractionSequence("items_a19_seite_feuerleiter", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a19_seite_feuerleiter", "mouseOverText01");
        }
        private void entry_transportwagen_action(object eventdata) {
            // Undoes the list entry made on entering ohne_transportwagen by removing usedByItem01
            // under the same key, then sets the flags to 1.
            RemoveItemFromInteractionList("items_a19_seite_feuerleiter", "usedByItem01");
            SetInteractionFlags("items_a19_seite_feuerleiter", 1);
        }
        private void entry_use1_action(object eventdata) {
            SetInteractionMode("items_a19_seite_feuerleiter", "use");
            // The examine sequence is set to none here, as in the transporter's use entries, while
            // the mode switches to use.
            SetInteractionSequence("items_a19_seite_feuerleiter", "examine", "none");
            SetInteractionSequence("items_a19_seite_feuerleiter", "use", "useSequence01");
            SetCurrentMouseOverText("items_a19_seite_feuerleiter", "mouseOverText02");
        }
        private void entry_leave1_action(object eventdata) {
            SetInteractionMode("items_a19_seite_feuerleiter", "leave");
            SetInteractionSequence("items_a19_seite_feuerleiter", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a19_seite_feuerleiter", "mouseOverText03");
        }
        private void transition_undefined4_action(object eventdata) {
            // This property is the shared state read by transition_undefined9_cond in
            // items_a19_seite_transporter through GetProperty<bool>; until this runs, that
            // condition sees whatever value the property held before.
            SetProperty("items_a19_seite_feuerleiter", "examined", true);
        }
        private void transition_undefined1_action(object eventdata) {
            // The scene change comes before the message to the transporter.
            // transition_undefined6_action repeats both steps in the same order, so a change to
            // one should be mirrored in the other.
            GoToScene("scenes_a19_dach");
            SendToAsset("items_a19_seite_transporter", "ab", null);
        }
        private void transition_undefined6_action(object eventdata) {
            GoToScene("scenes_a19_dach");
            SendToAsset("items_a19_seite_transporter", "ab", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_ohne_transportwagen_action":
                    return entry_ohne_transportwagen_action;
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "entry_transportwagen_action":
                    return entry_transportwagen_action;
                case "entry_use1_action":
                    return entry_use1_action;
                case "entry_leave1_action":
                    return entry_leave1_action;
                case "transition_undefined4_action":
                    return transition_undefined4_action;
                case "transition_undefined1_action":
                    return transition_undefined1_action;
                case "transition_undefined6_action":
                    return transition_undefined6_action;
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
