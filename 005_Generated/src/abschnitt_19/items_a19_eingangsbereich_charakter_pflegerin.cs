/*
 * Drives the examine logic for this character in the same way as the geiger class. unexamined sets
 * mode, sequence and text. examined changes only the sequence. off sets mode none. Handlers are
 * found by name, and there are no conditions.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_eingangsbereich_charakter_pflegerin : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            // This state alone sets examine mode and mouseOverText01 for this character.
            this.SetInteractionMode("items_a19_eingangsbereich_charakter_pflegerin", "examine");
            this.SetInteractionSequence("items_a19_eingangsbereich_charakter_pflegerin", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a19_eingangsbereich_charakter_pflegerin", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            // This swaps in examineSequence02 only. Entered straight after off, it leaves the mode
            // at none.
            this.SetInteractionSequence("items_a19_eingangsbereich_charakter_pflegerin", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Mode none turns interaction off. Nothing else is reset.
            this.SetInteractionMode("items_a19_eingangsbereich_charakter_pflegerin", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Three names are mapped. Unlisted names return null.
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_examined_action":
                    return new ActionDelegate(this.entry_examined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
