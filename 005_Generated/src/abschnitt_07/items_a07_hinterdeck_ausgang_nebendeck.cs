/*
 * Gives an exit asset a door state that sets leave mode, no leave sequence and mouseOverText01.
 * Its one transition requests scenes_a07_nebendeck. Handlers are found by exact name, and there
 * are no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_ausgang_nebendeck : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_ausgang_nebendeck", "leave");
            // Passes the string none as the sequence name rather than null.
            base.SetInteractionSequence("items_a07_hinterdeck_ausgang_nebendeck", "leave", "none");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_ausgang_nebendeck", "mouseOverText01");
        }
        
        private void transition_transition_action(object eventdata)
        {
            base.GoToScene("scenes_a07_nebendeck");
        }
        
        /// <summary>
        /// Two names match exactly. Any other name returns null.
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
