/*
 * Works like the class items_a07_frachtraum_geschlossener_spint_01 but on its own asset name, and
 * its use-state handler is named entry_use1_action. Entering unexamined sets examine mode,
 * examineSequence01 and mouseOverText01, and registers usedByItem01 with usedBySequence01_01 and
 * the conditioned text usedByMo01_01. The transition handler sets examined to true. Entering use1
 * gives use mode with useSequence01 and mouseOverText02, and entering off sets the mode to none.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_geschlossener_spint_02 : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_02", "none");
        }
        
        /// <summary>
        /// The name differs from entry_use_action in the sibling class, so the lookup string below
        /// must stay entry_use1_action.
        /// </summary>
        private void entry_use1_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_02", "use");
            base.SetInteractionSequence("items_a07_frachtraum_geschlossener_spint_02", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_geschlossener_spint_02", "mouseOverText02");
        }
        
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_02", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_geschlossener_spint_02", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_geschlossener_spint_02", "mouseOverText01");
            // The three usedByItem01 calls must keep the same key. The conditioned text is tied to
            // that key through its third argument.
            base.AddItemToInteractionList("items_a07_frachtraum_geschlossener_spint_02", "usedByItem01");
            base.SetUsedByInteractionSequence("items_a07_frachtraum_geschlossener_spint_02", "usedByItem01", "usedBySequence01_01");
            base.SetCurrentMouseOverTextConditioned("items_a07_frachtraum_geschlossener_spint_02", "usedByMo01_01", "usedByItem01", null);
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Sets examined to boolean true. Entering the unexamined state again does not reset it
            // in this class.
            base.SetProperty("items_a07_frachtraum_geschlossener_spint_02", "examined", true);
        }
        
        /// <summary>
        /// Exact ordinal match on delegateName. Unknown or null names return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            if ((delegateName == "entry_use1_action"))
            {
                return new ActionDelegate(this.entry_use1_action);
            }
            if ((delegateName == "entry_unexamined_action"))
            {
                return new ActionDelegate(this.entry_unexamined_action);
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
