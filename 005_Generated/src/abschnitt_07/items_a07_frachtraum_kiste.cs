/*
 * Runs an asset through examine stages ex1, ex2 and ex3 and an off state, and supplies one
 * condition that tests which item was used on it. Entering ex1 sets examine mode, the first
 * examine sequence and the first mouse-over text. It also registers three usedBy items, each with
 * a sequence and a conditioned text. Entering ex2 or ex3 replaces only the examine sequence, and
 * ex3 also changes the mouse-over text. The condition is offered through GetConditionDelegate,
 * while GetActionDelegate has no transition actions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_kiste : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kiste", "none");
        }
        
        private void entry_ex3_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_kiste", "examine", "examineSequence03");
            base.SetCurrentMouseOverText("items_a07_frachtraum_kiste", "mouseOverText02");
        }
        
        /// <summary>
        /// Changes only the examine sequence. The mode, mouse-over text and usedBy registrations
        /// are not touched here.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_kiste", "examine", "examineSequence02");
        }
        
        private void entry_ex1_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kiste", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_kiste", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_kiste", "mouseOverText01");
            // Each group of three calls uses one key, and its sequence and text names carry the
            // same number. For example, usedByItem02 is paired with usedBySequence02_01 and
            // usedByMo02_01.
            base.AddItemToInteractionList("items_a07_frachtraum_kiste", "usedByItem01");
            base.SetUsedByInteractionSequence("items_a07_frachtraum_kiste", "usedByItem01", "usedBySequence01_01");
            base.SetCurrentMouseOverTextConditioned("items_a07_frachtraum_kiste", "usedByMo01_01", "usedByItem01", null);
            base.AddItemToInteractionList("items_a07_frachtraum_kiste", "usedByItem02");
            base.SetUsedByInteractionSequence("items_a07_frachtraum_kiste", "usedByItem02", "usedBySequence02_01");
            base.SetCurrentMouseOverTextConditioned("items_a07_frachtraum_kiste", "usedByMo02_01", "usedByItem02", null);
            base.AddItemToInteractionList("items_a07_frachtraum_kiste", "usedByItem03");
            base.SetUsedByInteractionSequence("items_a07_frachtraum_kiste", "usedByItem03", "usedBySequence03_01");
            base.SetCurrentMouseOverTextConditioned("items_a07_frachtraum_kiste", "usedByMo03_01", "usedByItem03", null);
        }
        
        /// <summary>
        /// Returns true only when eventdata is the exact string
        /// items_a07_frachtraum_schraubenzieher, the asset name used by that class.
        /// items_a07_frachtraum_draht or a name with different case gives false. A null value casts
        /// to null and gives false, while a non-string object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private bool transition_transition3_cond(object eventdata)
        {
            return ((string)(eventdata) == "items_a07_frachtraum_schraubenzieher");
        }
        
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            if ((delegateName == "entry_ex3_action"))
            {
                return new ActionDelegate(this.entry_ex3_action);
            }
            if ((delegateName == "entry_ex2_action"))
            {
                return new ActionDelegate(this.entry_ex2_action);
            }
            if ((delegateName == "entry_ex1_action"))
            {
                return new ActionDelegate(this.entry_ex1_action);
            }
            return null;
        }
        
        /// <summary>
        /// transition_transition3_cond is the only name that returns a delegate. Every other name
        /// returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            if ((delegateName == "transition_transition3_cond"))
            {
                return new ConditionDelegate(this.transition_transition3_cond);
            }
            return null;
        }
    }
}
