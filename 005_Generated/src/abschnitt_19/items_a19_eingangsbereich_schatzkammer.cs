/*
 * Drives the examine logic for this item in three examine states and an off state. ex1, ex2 and
 * plan each set the full trio: examine mode, a sequence and mouseOverText01. Because each state is
 * self-contained, entering any of them after off restores interaction. States differ only in the
 * sequence, 01, 02 or 03. No condition is registered.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_eingangsbereich_schatzkammer : LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            // This repeats the mode and text in every examine state, so entry order does not
            // matter.
            this.SetInteractionMode("items_a19_eingangsbereich_schatzkammer", "examine");
            this.SetInteractionSequence("items_a19_eingangsbereich_schatzkammer", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a19_eingangsbereich_schatzkammer", "mouseOverText01");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_eingangsbereich_schatzkammer", "examine");
            // Same as ex1 except for examineSequence02.
            this.SetInteractionSequence("items_a19_eingangsbereich_schatzkammer", "examine", "examineSequence02");
            this.SetCurrentMouseOverText("items_a19_eingangsbereich_schatzkammer", "mouseOverText01");
        }
        
        private void entry_plan_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_eingangsbereich_schatzkammer", "examine");
            // The plan state uses examineSequence03 with the same mode and text as ex1 and ex2.
            this.SetInteractionSequence("items_a19_eingangsbereich_schatzkammer", "examine", "examineSequence03");
            this.SetCurrentMouseOverText("items_a19_eingangsbereich_schatzkammer", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Only the mode changes to none. The next examine state sets everything again.
            this.SetInteractionMode("items_a19_eingangsbereich_schatzkammer", "none");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Four names are mapped. Any other name returns null.
            switch (delegateName) {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_plan_action":
                    return new ActionDelegate(this.entry_plan_action);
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
