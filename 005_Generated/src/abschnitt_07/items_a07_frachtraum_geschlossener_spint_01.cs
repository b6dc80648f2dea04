/*
 * Gives an asset three states and one transition. Entering unexamined sets examine mode with
 * examineSequence01 and mouseOverText01. It also registers usedByItem01 as something that can be
 * used on the asset, with its own sequence and a conditioned mouse-over text. The transition
 * handler records examined as true. Entering use switches to use mode with useSequence01 and
 * mouseOverText02, and entering off sets the mode to none. GetActionDelegate returns these four
 * handlers by exact name, and GetConditionDelegate returns null for every name.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_geschlossener_spint_01 : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_01", "none");
        }
        
        private void entry_use_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_01", "use");
            base.SetInteractionSequence("items_a07_frachtraum_geschlossener_spint_01", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_geschlossener_spint_01", "mouseOverText02");
        }
        
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_geschlossener_spint_01", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_geschlossener_spint_01", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_geschlossener_spint_01", "mouseOverText01");
            // The next three calls share the key usedByItem01. If it is renamed, the list entry,
            // the sequence and the conditioned text must all change together or they stop
            // referring to the same item.
            base.AddItemToInteractionList("items_a07_frachtraum_geschlossener_spint_01", "usedByItem01");
            base.SetUsedByInteractionSequence("items_a07_frachtraum_geschlossener_spint_01", "usedByItem01", "usedBySequence01_01");
            base.SetCurrentMouseOverTextConditioned("items_a07_frachtraum_geschlossener_spint_01", "usedByMo01_01", "usedByItem01", null);
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Stores a boolean true under examined. Nothing in this class reads the flag back.
            base.SetProperty("items_a07_frachtraum_geschlossener_spint_01", "examined", true);
        }
        
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            if ((delegateName == "entry_use_action"))
            {
                return new ActionDelegate(this.entry_use_action);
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
        
        /// <summary>
        /// No transition in this class has a condition, so every name gives null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
