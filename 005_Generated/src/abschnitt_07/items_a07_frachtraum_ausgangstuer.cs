/*
 * Runs the exit door asset as a set of state handlers that a host looks up by name through
 * GetActionDelegate. Entering the door state sets the interaction mode to leave. The two leave
 * handlers switch the leave sequence between leaveSequence01 and none. The transition handler asks
 * for scenes_a07_vorderdeck and sends a message to characters_wachmann. The class has no
 * conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_ausgangstuer : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_ausgangstuer", "leave");
        }
        
        private void entry_leave1_action(object eventdata)
        {
            // Also sets the mouse-over text, which entry_leave2_action does not change; that
            // handler resets only the sequence.
            base.SetInteractionSequence("items_a07_frachtraum_ausgangstuer", "leave", "leaveSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_ausgangstuer", "mouseOverText01");
        }
        
        private void entry_leave2_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_ausgangstuer", "leave", "none");
        }
        
        private void transition_transition1_action(object eventdata)
        {
            base.GoToScene("scenes_a07_vorderdeck");
            // Called after the scene request, with frachtraum as the message and null as the third
            // argument.
            base.SendToAsset("characters_wachmann", "frachtraum", null);
        }
        
        /// <summary>
        /// Each name must match exactly and with the same case, because string == is ordinal. An
        /// unknown or null name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_door_action"))
            {
                return new ActionDelegate(this.entry_door_action);
            }
            if ((delegateName == "entry_leave1_action"))
            {
                return new ActionDelegate(this.entry_leave1_action);
            }
            if ((delegateName == "entry_leave2_action"))
            {
                return new ActionDelegate(this.entry_leave2_action);
            }
            if ((delegateName == "transition_transition1_action"))
            {
                return new ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
