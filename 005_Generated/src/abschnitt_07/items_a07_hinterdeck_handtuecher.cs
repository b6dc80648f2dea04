/*
 * Gives an asset two states. Entering unexamined makes it examinable with examineSequence01 and
 * mouseOverText01, and entering off sets its interaction mode to none. There are no transition
 * handlers and no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_handtuecher : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            // Sets the mode before the sequence and text that belong to that mode.
            base.SetInteractionMode("items_a07_hinterdeck_handtuecher", "examine");
            base.SetInteractionSequence("items_a07_hinterdeck_handtuecher", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_handtuecher", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_handtuecher", "none");
        }
        
        /// <summary>
        /// Matches only the two entry names, exactly and with case. Null or any other name returns
        /// null.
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
