using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_19
{
    [System.Serializable]
    public class items_a19_haupthalle_plan_des_museums : LogicBase
    {
        private void entry_inventory_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_plan_des_museums", "use");
            SetCurrentMouseOverText("items_a19_haupthalle_plan_des_museums", "mouseOverText01");
            // The sequence is registered under examine, not use, while the mode set two lines
            // above is use.
            SetInteractionSequence("items_a19_haupthalle_plan_des_museums", "examine", "examineSequence01");
        }
        /// <summary>
        /// The item is added on leaving inactive and removed on entering off, so it stays in the
        /// inventory between those two state changes.
        /// </summary>
        private void exit_inactive_action(object eventdata) {
            AddItemToInventory("items_a19_haupthalle_plan_des_museums");
        }
        private void entry_off_action(object eventdata) {
            SetInteractionMode("items_a19_haupthalle_plan_des_museums", "none");
            RemoveItemFromInventory("items_a19_haupthalle_plan_des_museums");
        }
        private void transition_undefined_action(object eventdata) {
            UseItem("items_a19_haupthalle_plan_des_museums");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_inventory_action":
                    return entry_inventory_action;
                case "exit_inactive_action":
                    return exit_inactive_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_undefined_action":
                    return transition_undefined_action;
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
