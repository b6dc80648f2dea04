/*
 * Offers three named handlers for one item. The use entry handler sets mode "use", registers the
 * name "none" as its use sequence, and sets text 01. The off entry handler sets mode "none".
 * transition1 calls UseItem with the item's own identifier. No conditions are defined.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_schreibblock_bleistift : LogicBase
    {
        private void entry_use_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schreibblock_bleistift", "use");
            // The string "none" is passed as the sequence name, in the same slot that other items
            // fill with names such as useSequence01.
            SetInteractionSequence("items_a07_kabine_baronin_schreibblock_bleistift", "use", "none");
            SetCurrentMouseOverText("items_a07_kabine_baronin_schreibblock_bleistift", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schreibblock_bleistift", "none");
        }

        private void transition_transition1_action(object eventdata)
        {
            // This is the only call here that uses the item; the mode and text stay as the use
            // entry handler left them.
            UseItem("items_a07_kabine_baronin_schreibblock_bleistift");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_use_action":
                    return new ActionDelegate(this.entry_use_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
