using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_haupthalle_charakter_schriftstellerin : LogicBase
    {
        private void entry_unexamined_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_charakter_schriftstellerin", "examine");
            SetInteractionSequence("items_a19_haupthalle_charakter_schriftstellerin", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_haupthalle_charakter_schriftstellerin", "mouseOverText01");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_charakter_schriftstellerin", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            // An unknown name returns null instead of throwing, so a misspelt name in the caller
            // is not caught here.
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
