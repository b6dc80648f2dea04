/*
 * Gives an asset two states. Entering unexamined makes it examinable with examineSequence01 and
 * mouseOverText01, and entering off sets the interaction mode to none. There are no transitions
 * and no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_lichterkette : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_lichterkette", "examine");
            base.SetInteractionSequence("items_a07_hinterdeck_lichterkette", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_lichterkette", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Only the mode is set to none. The sequence and text are not cleared.
            base.SetInteractionMode("items_a07_hinterdeck_lichterkette", "none");
        }
        
        /// <summary>
        /// The two entry names must match exactly. Anything else returns null, and
        /// GetConditionDelegate returns null for every name.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_unexamined_action"))
            {
                return new ActionDelegate(this.entry_unexamined_action);
            }
            if ((delegateName == "entry_off_action"))
            {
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
