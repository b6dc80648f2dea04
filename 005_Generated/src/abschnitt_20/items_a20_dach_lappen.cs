/*
 * Drives "items_a20_dach_lappen" between scene, inventory, "nass" and off states, and each state
 * sets its own interaction mode, mouse-over text and examine sequence. Transitions move it from
 * the scenes into the inventory, move it from the inventory to location "pos01", or call UseItem.
 * Its "nass" name matches the message items_a20_dach_wasserhahn sends to this item. That state
 * keeps use mode but switches to the third text and sequence. Handlers are found by name through
 * GetActionDelegate, and there are no conditions.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_lappen : LogicBase
    {

        private void entry_inventory_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_lappen", "use");
            base.SetCurrentMouseOverText("items_a20_dach_lappen", "mouseOverText02");
            base.SetInteractionSequence("items_a20_dach_lappen", "examine", "examineSequence02");
        }

        private void entry_scene_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_lappen", "examine");
            base.SetCurrentMouseOverText("items_a20_dach_lappen", "mouseOverText01");
            base.SetInteractionSequence("items_a20_dach_lappen", "examine", "examineSequence01");
        }

        /// <summary>
        /// Off clears the interaction mode and removes the item from the inventory in the same
        /// step.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_lappen", "none");
            base.RemoveItemFromInventory("items_a20_dach_lappen");
        }

        private void entry_nass_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_lappen", "use");
            base.SetCurrentMouseOverText("items_a20_dach_lappen", "mouseOverText03");
            base.SetInteractionSequence("items_a20_dach_lappen", "examine", "examineSequence03");
        }

        private void transition_undefined_action(object eventdata)
        {
            base.UseItem("items_a20_dach_lappen");
        }

        /// <summary>
        /// Removal from the inventory comes before the location is set, so the item ends up placed
        /// at "pos01" rather than held.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            base.RemoveItemFromInventory("items_a20_dach_lappen");
            base.SetLocation("items_a20_dach_lappen", "pos01");
        }

        /// <summary>
        /// Reverses transition_undefined1_action: the item is first removed from the scenes, then
        /// added to the inventory.
        /// </summary>
        private void transition_undefined2_action(object eventdata)
        {
            base.RemoveFromScenes("items_a20_dach_lappen");
            base.AddItemToInventory("items_a20_dach_lappen");
        }

        /// <summary>
        /// Makes the same call as transition_undefined_action. The two keep separate names so that
        /// different transitions can each look one up.
        /// </summary>
        private void transition_undefined5_action(object eventdata)
        {
            base.UseItem("items_a20_dach_lappen");
        }

        /// <summary>
        /// Maps each of the eight action names to its method; an unknown name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_inventory_action":
                    return new ActionDelegate(entry_inventory_action);
                case "entry_scene_action":
                    return new ActionDelegate(entry_scene_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_nass_action":
                    return new ActionDelegate(entry_nass_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(transition_undefined5_action);
            }
            return null;
        }

        /// <summary>
        /// Always returns null, since no condition handlers exist.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;
            switch(delegateName)
            {
            }
            return result;
        }
    }
}
