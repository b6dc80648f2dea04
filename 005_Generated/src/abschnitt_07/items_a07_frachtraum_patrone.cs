/*
 * Handles an inventory item with three examine stages. Leaving the inactive state adds it to the
 * inventory. Entering the inventory state gives use mode, mouseOverText01 and sets gefunden to
 * true. The ex1, ex2 and ex3 handlers each set their own numbered examine sequence. transition4
 * reports the item as used, while transition5 and entering off both remove it from the inventory;
 * off also sets the mode to none. Unlike the other classes, lookup uses a switch.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_patrone : LogicBase
    {
        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_patrone", "use");
            base.SetCurrentMouseOverText("items_a07_frachtraum_patrone", "mouseOverText01");
            // This is written on every entry into the inventory state, and a repeated entry writes
            // the same true again.
            base.SetProperty("items_a07_frachtraum_patrone", "gefunden", true);
        }
        
        /// <summary>
        /// Each ex handler replaces only the examine sequence, so whichever of ex1, ex2 or ex3 ran
        /// last decides which sequence is set.
        /// </summary>
        private void entry_ex1_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_patrone", "examine", "examineSequence01");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_patrone", "examine", "examineSequence02");
        }
        
        private void entry_ex3_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_patrone", "examine", "examineSequence03");
        }
        
        private void exit_inactive_action(object eventdata)
        {
            base.AddItemToInventory("items_a07_frachtraum_patrone");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_patrone", "none");
            base.RemoveItemFromInventory("items_a07_frachtraum_patrone");
        }
        
        private void transition_transition4_action(object eventdata)
        {
            base.UseItem("items_a07_frachtraum_patrone");
        }
        
        /// <summary>
        /// Removes the item but leaves the interaction mode alone, unlike entry_off_action, which
        /// also sets it to none.
        /// </summary>
        private void transition_transition5_action(object eventdata)
        {
            base.RemoveItemFromInventory("items_a07_frachtraum_patrone");
        }
        
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // A string switch compares ordinally and with case, like the == chains elsewhere. A
            // null delegateName matches no case and reaches default.
            switch (delegateName)
            {
                case "entry_inventory_action":
                {
                    return new ActionDelegate(this.entry_inventory_action);
                }
                case "entry_ex1_action":
                {
                    return new ActionDelegate(this.entry_ex1_action);
                }
                case "entry_ex2_action":
                {
                    return new ActionDelegate(this.entry_ex2_action);
                }
                case "entry_ex3_action":
                {
                    return new ActionDelegate(this.entry_ex3_action);
                }
                case "exit_inactive_action":
                {
                    return new ActionDelegate(this.exit_inactive_action);
                }
                case "entry_off_action":
                {
                    return new ActionDelegate(this.entry_off_action);
                }
                case "transition_transition4_action":
                {
                    return new ActionDelegate(this.transition_transition4_action);
                }
                case "transition_transition5_action":
                {
                    return new ActionDelegate(this.transition_transition5_action);
                }
                default:
                {
                    return null;
                }
            }
        }
        
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
