using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_transporter : LogicBase
    {
        private void entry_use2_action(object eventdata) {
            SetInteractionMode("items_a19_seite_transporter", "use");
            SetInteractionSequence("items_a19_seite_transporter", "examine", "none");
            SetInteractionSequence("items_a19_seite_transporter", "use", "useSequence02");
            SetCurrentMouseOverText("items_a19_seite_transporter", "mouseOverText02");
        }
        private void entry_vor_leiter_action(object eventdata) {
            // Only the mode is set here; the sequence and hover text are left to other entries
            // such as unten and oben.
            SetInteractionMode("items_a19_seite_transporter", "use");
        }
        private void entry_unten_action(object eventdata) {
            // unten and oben change the sequence and hover text but not the mode, pairing
            // useSequence03 with mouseOverText03 and useSequence04 with mouseOverText04.
            SetInteractionSequence("items_a19_seite_transporter", "use", "useSequence03");
            SetCurrentMouseOverText("items_a19_seite_transporter", "mouseOverText03");
        }
        private void entry_oben_action(object eventdata) {
            SetInteractionSequence("items_a19_seite_transporter", "use", "useSequence04");
            SetCurrentMouseOverText("items_a19_seite_transporter", "mouseOverText04");
        }
        private void entry_ex1_action(object eventdata) {
            SetInteractionMode("items_a19_seite_transporter", "examine");
            SetInteractionSequence("items_a19_seite_transporter", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_transporter", "mouseOverText01");
        }
        private void entry_use1_action(object eventdata) {
            // Matches entry_use2_action except for useSequence01 in place of useSequence02; both
            // use mouseOverText02 and clear the examine sequence.
            SetInteractionMode("items_a19_seite_transporter", "use");
            SetInteractionSequence("items_a19_seite_transporter", "examine", "none");
            SetInteractionSequence("items_a19_seite_transporter", "use", "useSequence01");
            SetCurrentMouseOverText("items_a19_seite_transporter", "mouseOverText02");
        }
        private void transition_undefined2_action(object eventdata) {
            SetProperty("items_a19_seite_transporter", "umgestellt", true);
        }
        private void transition_undefined5_action(object eventdata) {
            // The property is set before the message to characters_araber, and
            // transition_undefined6_action reverses both steps: it sets false and sends
            // ab_transporter.
            SetProperty("items_a19_seite_transporter", "auf_ladeflaeche", true);
            SendToAsset("characters_araber", "auf_transporter", null);
        }
        private void transition_undefined6_action(object eventdata) {
            SetProperty("items_a19_seite_transporter", "auf_ladeflaeche", false);
            SendToAsset("characters_araber", "ab_transporter", null);
        }
        private bool transition_undefined9_cond(object eventdata) {
            // Reads state owned by another item: the examined property of
            // items_a19_seite_feuerleiter, which that item's transition_undefined4_action sets to
            // true. The event data is ignored.
            return GetProperty<bool>("items_a19_seite_feuerleiter","examined");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_use2_action":
                    return entry_use2_action;
                case "entry_vor_leiter_action":
                    return entry_vor_leiter_action;
                case "entry_unten_action":
                    return entry_unten_action;
                case "entry_oben_action":
                    return entry_oben_action;
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_use1_action":
                    return entry_use1_action;
                case "transition_undefined2_action":
                    return transition_undefined2_action;
                case "transition_undefined5_action":
                    return transition_undefined5_action;
                case "transition_undefined6_action":
                    return transition_undefined6_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined9_cond":
                    return transition_undefined9_cond;
            }
            return null;
        }

    }
}
