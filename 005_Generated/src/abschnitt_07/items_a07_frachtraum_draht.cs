/*
 * Handles an item that moves in and out of the inventory. Leaving the inactive state adds it.
 * Entering the inventory state makes it usable and sets its mouse-over text and examine sequence.
 * The transition handler reports it as used. Entering off sets the interaction mode to none and
 * removes it again. Handlers are found by exact name, and there are no condition handlers.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_draht : LogicBase
    {
        /// <summary>
        /// The item gets use mode, but its examine sequence is set as well, so both kinds of
        /// interaction are configured here.
        /// </summary>
        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_draht", "use");
            base.SetCurrentMouseOverText("items_a07_frachtraum_draht", "mouseOverText01");
            base.SetInteractionSequence("items_a07_frachtraum_draht", "examine", "examineSequence01");
        }
        
        private void exit_inactive_action(object eventdata)
        {
            // This is the only handler in the class that adds the item, and entry_off_action is
            // the only one that removes it.
            base.AddItemToInventory("items_a07_frachtraum_draht");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_draht", "none");
            base.RemoveItemFromInventory("items_a07_frachtraum_draht");
        }
        
        private void transition_transition_action(object eventdata)
        {
            base.UseItem("items_a07_frachtraum_draht");
        }
        
        /// <summary>
        /// Matches delegateName with ordinal, case-sensitive ==. Any other name, including null,
        /// returns null, so callers must check the result.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_inventory_action"))
            {
                return new ActionDelegate(this.entry_inventory_action);
            }
            if ((delegateName == "exit_inactive_action"))
            {
                return new ActionDelegate(this.exit_inactive_action);
            }
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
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
