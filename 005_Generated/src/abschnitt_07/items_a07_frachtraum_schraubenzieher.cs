/*
 * Handles an inventory item. Leaving inactive adds it to the inventory. Entering the inventory
 * state sets use mode, mouseOverText01 and examineSequence01. The transition handler reports the
 * item as used, and entering off sets the mode to none and removes the item. Its asset name is the
 * exact string that the condition in items_a07_frachtraum_kiste compares against.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_schraubenzieher : LogicBase
    {
        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_schraubenzieher", "use");
            base.SetCurrentMouseOverText("items_a07_frachtraum_schraubenzieher", "mouseOverText01");
            // The examine sequence is set while the mode is use, so both interactions are
            // configured at once.
            base.SetInteractionSequence("items_a07_frachtraum_schraubenzieher", "examine", "examineSequence01");
        }
        
        private void exit_inactive_action(object eventdata)
        {
            base.AddItemToInventory("items_a07_frachtraum_schraubenzieher");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Sets the mode to none first, then removes the item.
            base.SetInteractionMode("items_a07_frachtraum_schraubenzieher", "none");
            base.RemoveItemFromInventory("items_a07_frachtraum_schraubenzieher");
        }
        
        private void transition_transition_action(object eventdata)
        {
            base.UseItem("items_a07_frachtraum_schraubenzieher");
        }
        
        /// <summary>
        /// Exact ordinal match. Unknown or null names return null.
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
