using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_haupthalle_wand : LogicBase
    {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_wand", "examine");
            SetInteractionSequence("items_a19_haupthalle_wand", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_haupthalle_wand", "mouseOverText01");
        }
        private void entry_ex2_action(object eventdata) {
            // Nothing in this handler sets the mode; it swaps only the sequence and hover text.
            SetInteractionSequence("items_a19_haupthalle_wand", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a19_haupthalle_wand", "mouseOverText02");
        }
        /// <summary>
        /// Only the sequence is swapped here; unlike ex2, the hover text is not touched.
        /// </summary>
        private void entry_ex3_action(object eventdata) {
            SetInteractionSequence("items_a19_haupthalle_wand", "examine", "examineSequence03");
        }
        private void entry_inactive_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_wand", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "entry_ex3_action":
                    return entry_ex3_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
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
