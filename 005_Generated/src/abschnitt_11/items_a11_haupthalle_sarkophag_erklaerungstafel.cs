/*
 * Exposes the action handlers of the asset items_a11_haupthalle_sarkophag_erklaerungstafel by
 * name, and no condition handlers. The unexamined handler sets examine mode, sequence one and the
 * mouse-over text. The examined handler switches to sequence two and records the property gelesen
 * as true. The off handler sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_haupthalle_sarkophag_erklaerungstafel : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_sarkophag_erklaerungstafel", "examine");
            SetInteractionSequence("items_a11_haupthalle_sarkophag_erklaerungstafel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_haupthalle_sarkophag_erklaerungstafel", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a11_haupthalle_sarkophag_erklaerungstafel", "examine", "examineSequence02");
            // Writes gelesen as true on every run of this handler, so repeated runs store the same
            // value. No handler in this class sets it back to false.
            SetProperty("items_a11_haupthalle_sarkophag_erklaerungstafel", "gelesen", true);
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_sarkophag_erklaerungstafel", "none");
        }
        
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_examined_action":
                    return entry_examined_action;
                case "entry_off_action":
                    return entry_off_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Always returns null, so no condition name resolves for this asset.
            return null;            
        }
    }
}
