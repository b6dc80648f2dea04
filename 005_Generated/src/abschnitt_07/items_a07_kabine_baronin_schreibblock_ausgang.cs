/*
 * Provides two named handlers for a leave point. The door entry handler sets mode "leave" with
 * leave sequence 01 and text 01. The transition handler calls GoToShot for the scene
 * "scenes_a07_kabine_baronin" and the shot "closeup_schreibtisch". No off handler and no
 * conditions exist, so nothing here ever sets the mode to "none".
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_schreibblock_ausgang : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schreibblock_ausgang", "leave");
            SetInteractionSequence("items_a07_kabine_baronin_schreibblock_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_schreibblock_ausgang", "mouseOverText01");
        }

        private void transition_transition_action(object eventdata)
        {
            // Only the scene and shot are given. This item's own mode, sequence and text are not
            // changed.
            GoToShot("scenes_a07_kabine_baronin", "closeup_schreibtisch");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_door_action":
                    return new ActionDelegate(this.entry_door_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
