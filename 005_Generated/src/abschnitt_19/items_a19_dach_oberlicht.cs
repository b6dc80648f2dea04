/*
 * Makes this item examinable in two steps. The unexamined entry sets the mode, the first sequence
 * and the text. The examined entry swaps only the sequence, so the text and mode carry over.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_oberlicht : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_dach_oberlicht", "examine");
            this.SetInteractionSequence("items_a19_dach_oberlicht", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_oberlicht", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            // If this state is entered without unexamined before it, the mode and mouse-over text
            // keep their earlier values.
            this.SetInteractionSequence("items_a19_dach_oberlicht", "examine", "examineSequence02");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Only the two entry actions are mapped. Other names return null.
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_examined_action":
                    return new ActionDelegate(this.entry_examined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
