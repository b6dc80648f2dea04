/*
 * Gives an asset two states. Entering unexamined makes it examinable with examineSequence01 and
 * mouseOverText01, and entering off sets its interaction mode to none. There are no transitions
 * and no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_lautsprecher : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_lautsprecher", "examine");
            base.SetInteractionSequence("items_a07_hinterdeck_lautsprecher", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_lautsprecher", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Changes only the mode. The sequence and mouse-over text set earlier are not reset
            // here.
            base.SetInteractionMode("items_a07_hinterdeck_lautsprecher", "none");
        }
        
        /// <summary>
        /// Uses exact, case-sensitive matching. An unknown or null name returns null.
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
