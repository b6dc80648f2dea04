using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_seite_tennisball : LogicBase
    {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a19_seite_tennisball", "use");
            SetInteractionSequence("items_a19_seite_tennisball", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a19_seite_tennisball", "mouseOverText01");
        }
        private void entry_hund_action(object eventdata) {
            // Take mode pairs with mouseOverText02 while the inventory state uses mouseOverText01,
            // and the examine sequence is set to none here.
            SetInteractionMode("items_a19_seite_tennisball", "take");
            SetInteractionSequence("items_a19_seite_tennisball", "take", "takeSequence01");
            SetInteractionSequence("items_a19_seite_tennisball", "examine", "none");
            SetCurrentMouseOverText("items_a19_seite_tennisball", "mouseOverText02");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_seite_tennisball", "none");
        }
        private void transition_undefined_action(object eventdata) {
            // The item is removed from the inventory before SetLocation places it at pos01.
            RemoveItemFromInventory("items_a19_seite_tennisball");
            SetLocation("items_a19_seite_tennisball", "pos01");
        }
        private void transition_undefined3_action(object eventdata) {
            UseItem("items_a19_seite_tennisball");
        }
        private void transition_undefined1_action(object eventdata) {
            // Unlike transition_undefined2_action, which only adds the item to the inventory, this
            // also removes it from scenes; transition_undefined4_action removes it from scenes
            // without adding it.
            AddItemToInventory("items_a19_seite_tennisball");
            RemoveFromScenes("items_a19_seite_tennisball");
        }
        private void transition_undefined4_action(object eventdata) {
            RemoveFromScenes("items_a19_seite_tennisball");
        }
        private void transition_undefined2_action(object eventdata) {
            AddItemToInventory("items_a19_seite_tennisball");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "entry_hund_action":
                    return entry_hund_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
                case "transition_undefined3_action":
                    return transition_undefined3_action;
                case "transition_undefined1_action":
                    return transition_undefined1_action;
                case "transition_undefined4_action":
                    return transition_undefined4_action;
                case "transition_undefined2_action":
                    return transition_undefined2_action;
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
