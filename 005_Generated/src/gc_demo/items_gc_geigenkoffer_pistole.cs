/*
 * Drives the items_gc_geigenkoffer_pistole object through two entry states and two transitions.
 * Entering unexamined makes it takeable, with a take sequence and the first mouse-over text. The
 * undefined transition removes it from the scenes and adds it to the inventory. Entering inventory
 * switches it to use mode, with an examine sequence and the second mouse-over text. The undefined1
 * transition calls UseItem on it. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_geigenkoffer_pistole : LogicBase
    {
        /// <summary>
        /// Four names resolve here. Any other name, or null, gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_inventory_action":
                    return new ActionDelegate(entry_inventory_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
                default:
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// The mode is take and the sequence is bound to the take verb, so both describe picking
        /// the object up.
        /// </summary>
        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_gc_geigenkoffer_pistole", "take");
            SetInteractionSequence("items_gc_geigenkoffer_pistole", "take", "takeSequence01");
            SetCurrentMouseOverText("items_gc_geigenkoffer_pistole", "mouseOverText01");
        }

        /// <summary>
        /// Sets the mode before the sequence and text, as the unexamined handler does. It uses
        /// mouseOverText02 in place of mouseOverText01.
        /// </summary>
        private void entry_inventory_action(System.Object eventdata)
        {
            SetInteractionMode("items_gc_geigenkoffer_pistole", "use");
            SetInteractionSequence("items_gc_geigenkoffer_pistole", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_geigenkoffer_pistole", "mouseOverText02");
        }

        private void transition_undefined_action(System.Object eventdata)
        {
            // The object is taken out of the scenes before the inventory add, so it is never in
            // both at once in this handler.
            RemoveFromScenes("items_gc_geigenkoffer_pistole");
            AddItemToInventory("items_gc_geigenkoffer_pistole");
        }

        private void transition_undefined1_action(System.Object eventdata)
        {
            UseItem("items_gc_geigenkoffer_pistole");
        }

    }
}
