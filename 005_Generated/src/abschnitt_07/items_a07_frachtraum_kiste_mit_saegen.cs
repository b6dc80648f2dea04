/*
 * Gives an asset two states. Entering unexamined makes it examinable with examineSequence01 and
 * mouseOverText01, and entering off sets its interaction mode to none.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_kiste_mit_saegen : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kiste_mit_saegen", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_kiste_mit_saegen", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_kiste_mit_saegen", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kiste_mit_saegen", "none");
        }
        
        /// <summary>
        /// Only the two entry names match, exactly and with case. Transition names and null return
        /// null, and GetConditionDelegate returns null for every name.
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
