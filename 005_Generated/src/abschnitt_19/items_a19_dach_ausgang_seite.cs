/*
 * Makes this item a leave exit. Its entry action sets up the leave interaction, and one transition
 * action moves to scenes_a19_seite. The host finds both handlers by name, and there are no
 * conditions.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_ausgang_seite : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            // This uses leaveSequence01 and mouseOverText01, keyed by this item's asset name.
            this.SetInteractionMode("items_a19_dach_ausgang_seite", "leave");
            this.SetInteractionSequence("items_a19_dach_ausgang_seite", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_ausgang_seite", "mouseOverText01");
        }
        
        private void transition_undefined_action(object eventdata)
        {
            // The scene name must match a scene key exactly. The string is passed unchanged to
            // GoToScene.
            this.GoToScene("scenes_a19_seite");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Both case strings equal their method names. An unknown name returns null.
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
