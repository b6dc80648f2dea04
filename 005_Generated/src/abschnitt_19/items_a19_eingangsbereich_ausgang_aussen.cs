/*
 * Makes this item a leave exit to scenes_a19_aussen_tuer. The entry action sets the leave
 * interaction, and the transition action changes scene. Both are found by name, and there is no
 * condition.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_eingangsbereich_ausgang_aussen : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            // The mode, sequence and text calls all repeat the item's asset name. It must match
            // this class's key everywhere.
            this.SetInteractionMode("items_a19_eingangsbereich_ausgang_aussen", "leave");
            this.SetInteractionSequence("items_a19_eingangsbereich_ausgang_aussen", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_a19_eingangsbereich_ausgang_aussen", "mouseOverText01");
        }
        
        private void transition_undefined_action(object eventdata)
        {
            // Passes the scene key unchanged, so it must match the scene's name exactly.
            this.GoToScene("scenes_a19_aussen_tuer");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Both case strings equal their method names. Other names return null.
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
