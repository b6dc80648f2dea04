/*
 * Handles an asset with use, examined and off states and one transition. Despite its name, the use
 * handler sets examine mode with examineSequence01 and mouseOverText01. The examined handler sets
 * examine mode again but with examineSequence02. The off handler sets the mode to none. The
 * transition handler sets the asset's location to pos01.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_werkzeugkiste : LogicBase
    {
        private void entry_use_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_werkzeugkiste", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_werkzeugkiste", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_werkzeugkiste", "mouseOverText01");
        }
        
        /// <summary>
        /// Repeats examine mode so this state configures it even if it was entered without the use
        /// handler first. It leaves the mouse-over text unchanged.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_werkzeugkiste", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_werkzeugkiste", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_werkzeugkiste", "none");
        }
        
        private void transition_transition2_action(object eventdata)
        {
            // Only pos01 is ever passed. No handler here sets any other location.
            base.SetLocation("items_a07_frachtraum_werkzeugkiste", "pos01");
        }
        
        /// <summary>
        /// Four exact names. Anything else, including null, returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_use_action"))
            {
                return new ActionDelegate(this.entry_use_action);
            }
            if ((delegateName == "entry_examined_action"))
            {
                return new ActionDelegate(this.entry_examined_action);
            }
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            if ((delegateName == "transition_transition2_action"))
            {
                return new ActionDelegate(this.transition_transition2_action);
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
