/*
 * Gives an exit asset a door state that sets leave mode, a leave sequence of none and
 * mouseOverText01. Its transition moves to the shot salon_hinten in scenes_a07_salon. Handlers are
 * found by exact name, and there are no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_ausgang_salon : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_ausgang_salon", "leave");
            base.SetInteractionSequence("items_a07_hinterdeck_ausgang_salon", "leave", "none");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_ausgang_salon", "mouseOverText01");
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Names both a scene and a shot within it. The other exit,
            // items_a07_hinterdeck_ausgang_nebendeck, calls GoToScene with a scene only.
            base.GoToShot("scenes_a07_salon", "salon_hinten");
        }
        
        /// <summary>
        /// Two exact names. Unknown or null names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_door_action"))
            {
                return new ActionDelegate(this.entry_door_action);
            }
            if ((delegateName == "transition_transition_action"))
            {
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
