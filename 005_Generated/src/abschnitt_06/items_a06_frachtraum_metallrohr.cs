/*
 * Handles items_a06_frachtraum_metallrohr from scene object to inventory item. It has examine and
 * take setups for when it lies in the scene and a use setup for when it is in the inventory. Its
 * transition actions take the item, use it, or remove it from the inventory. Taking it also sends
 * the message rohr_eingesteckt to characters_ohi. No conditions are defined, so
 * GetConditionDelegate returns null for every name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_metallrohr : LogicBase
    {
        #region ActionDelegates
        /// <summary>
        /// Inventory setup: sets mouseOverText03 and use mode, and uses examineSequence03 for
        /// examining the item from the inventory.
        /// </summary>
        private void entry_inventory_action(object eventdata)
        {
            SetCurrentMouseOverText("items_a06_frachtraum_metallrohr", "mouseOverText03");
            SetInteractionMode("items_a06_frachtraum_metallrohr", "use");
            SetInteractionSequence("items_a06_frachtraum_metallrohr", "examine", "examineSequence03");
        }

        /// <summary>
        /// Sets the interaction flags to 1 and changes nothing else.
        /// </summary>
        private void entry_State__action(object eventdata)
        {
            SetInteractionFlags("items_a06_frachtraum_metallrohr", 1);
        }

        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_metallrohr", "examine");
            SetInteractionSequence("items_a06_frachtraum_metallrohr", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_metallrohr", "mouseOverText01");
        }

        /// <summary>
        /// Switches to take mode with takeSequence02 and replaces the examine sequence with "none".
        /// </summary>
        private void entry_take_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_metallrohr", "take");
            SetInteractionSequence("items_a06_frachtraum_metallrohr", "take", "takeSequence02");
            SetInteractionSequence("items_a06_frachtraum_metallrohr", "examine", "none");
            SetCurrentMouseOverText("items_a06_frachtraum_metallrohr", "mouseOverText02");
        }

        /// <summary>
        /// Only removes the item from the inventory; it makes no change to any scene.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            RemoveItemFromInventory("items_a06_frachtraum_metallrohr");
        }

        /// <summary>
        /// Passes the item to UseItem and does not change the inventory.
        /// </summary>
        private void transition_transition1_action(object eventdata)
        {
            UseItem("items_a06_frachtraum_metallrohr");
        }

        private void transition_transition5_action(object eventdata)
        {
        }

        /// <summary>
        /// Runs in a fixed order: removes the item from the scenes, adds it to the inventory, then
        /// sends rohr_eingesteckt to characters_ohi with no payload. The message therefore goes out
        /// only after the item is already in the inventory.
        /// </summary>
        private void transition_transition6_action(object eventdata)
        {
            RemoveFromScenes("items_a06_frachtraum_metallrohr");
            AddItemToInventory("items_a06_frachtraum_metallrohr");
            SendToAsset("characters_ohi", "rohr_eingesteckt", null);
        }

        #endregion


        #region ConditionDelegates

        #endregion

        #region DelegateHolders
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action": return entry_inventory_action;
                case "entry_State__action": return entry_State__action;
                case "entry_ex1_action": return entry_ex1_action;
                case "entry_take_action": return entry_take_action;
                case "transition_transition_action": return transition_transition_action;
                case "transition_transition1_action": return transition_transition1_action;
                case "transition_transition5_action": return transition_transition5_action;
                case "transition_transition6_action": return transition_transition6_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

        #endregion

    }
}
