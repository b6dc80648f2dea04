using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_haupthalle_statue_imhotep : LogicBase
    {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_statue_imhotep", "use");
            SetInteractionSequence("items_a19_haupthalle_statue_imhotep", "use", "useSequence01");
            SetInteractionSequence("items_a19_haupthalle_statue_imhotep", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_haupthalle_statue_imhotep", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_statue_imhotep", "none");
        }
        private void transition_undefined_action(object eventdata) {
            // The two sends run in this order, tasks_process first, and each passes null as its
            // payload.
            SendToAsset("tasks_process", "plan", null);
            SendToAsset("characters_frau", "dialog", null);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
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
