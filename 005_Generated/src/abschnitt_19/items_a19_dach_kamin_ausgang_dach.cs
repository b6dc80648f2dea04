/*
 * Makes this item a leave exit back to scenes_a19_dach. The entry action sets the leave
 * interaction, and the transition action switches scene. Handlers are found by string name, and no
 * conditions exist.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_kamin_ausgang_dach : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            // This sets the same three values as the other exits in this section, but under this
            // item's own asset name.
            this.SetInteractionMode("items_a19_dach_kamin_ausgang_dach", "leave");
            this.SetInteractionSequence("items_a19_dach_kamin_ausgang_dach", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_kamin_ausgang_dach", "mouseOverText01");
        }
        
        private void transition_undefined_action(object eventdata)
        {
            // The target is passed as a literal. A misspelled scene key here surfaces only at
            // runtime.
            this.GoToScene("scenes_a19_dach");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Any name other than these two returns null.
            switch (delegateName) {
                case "entry_door_action":
                    return new ActionDelegate(this.entry_door_action);
                case "transition_undefined_action":
                    return new ActionDelegate(this.transition_undefined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
