/*
 * Drives the examine logic for this item. no_plan sets only the examine mode. The ex1 to ex5
 * states and plan then set sequences and mouse-over texts, and off disables interaction. One
 * transition marks dreieck_seen on the item, and two transitions go to scenes_a19_dach_kamin. No
 * condition is registered, so every transition here is unconditional as far as this class decides.
 * Handlers are reached only by name.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_schornstein : LogicBase
    {
        private void entry_no_plan_action(object eventdata)
        {
            // Only the mode is set here. The later ex states supply the sequence and text and
            // depend on this mode still being examine.
            this.SetInteractionMode("items_a19_dach_schornstein", "examine");
        }
        
        private void entry_ex1_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_dach_schornstein", "examine", "examineSequence01");
            // ex1 and ex2 share mouseOverText01, and ex3 switches to mouseOverText02.
            this.SetCurrentMouseOverText("items_a19_dach_schornstein", "mouseOverText01");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_dach_schornstein", "examine", "examineSequence02");
            this.SetCurrentMouseOverText("items_a19_dach_schornstein", "mouseOverText01");
        }
        
        private void entry_ex3_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_dach_schornstein", "examine", "examineSequence03");
            this.SetCurrentMouseOverText("items_a19_dach_schornstein", "mouseOverText02");
        }
        
        private void entry_plan_action(object eventdata)
        {
            // Only the text changes, to mouseOverText04. The sequence stays as the previous state
            // left it.
            this.SetCurrentMouseOverText("items_a19_dach_schornstein", "mouseOverText04");
        }
        
        private void entry_ex4_action(object eventdata)
        {
            // ex4 and ex5 change only the sequence. The text stays at whatever ex3 or plan set.
            this.SetInteractionSequence("items_a19_dach_schornstein", "examine", "examineSequence04");
        }
        
        private void entry_ex5_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_dach_schornstein", "examine", "examineSequence05");
        }
        
        private void entry_off_action(object eventdata)
        {
            // After this, mode none holds until a state that sets examine is entered again.
            // no_plan is the only one here that does.
            this.SetInteractionMode("items_a19_dach_schornstein", "none");
        }
        
        private void transition_undefined5_action(object eventdata)
        {
            // The flag is written on this item's own asset, not on the triangle item.
            this.SetProperty("items_a19_dach_schornstein", "dreieck_seen", true);
        }
        
        private void transition_undefined1_action(object eventdata)
        {
            // This transition and transition_undefined6 both lead to the same scene,
            // scenes_a19_dach_kamin.
            this.GoToScene("scenes_a19_dach_kamin");
        }
        
        private void transition_undefined6_action(object eventdata)
        {
            this.GoToScene("scenes_a19_dach_kamin");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // There are eleven action names. An unlisted name returns null.
            switch (delegateName) {
                case "entry_no_plan_action":
                    return new ActionDelegate(this.entry_no_plan_action);
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
                case "entry_plan_action":
                    return new ActionDelegate(this.entry_plan_action);
                case "entry_ex4_action":
                    return new ActionDelegate(this.entry_ex4_action);
                case "entry_ex5_action":
                    return new ActionDelegate(this.entry_ex5_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(this.transition_undefined5_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(this.transition_undefined1_action);
                case "transition_undefined6_action":
                    return new ActionDelegate(this.transition_undefined6_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
