/*
 * Exposes three action handlers for the asset items_a11_haupthalle_sarkophag by name, and no
 * condition handlers. entry_unexamined_action sets the examine mode, the first sequence and the
 * mouse-over text. entry_examined_action swaps only the sequence to examineSequence02, and
 * entry_off_action sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_haupthalle_sarkophag : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_sarkophag", "examine");
            SetInteractionSequence("items_a11_haupthalle_sarkophag", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_haupthalle_sarkophag", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            // Sets no mode or mouse-over text; it only replaces the sequence stored under the
            // examine key.
            SetInteractionSequence("items_a11_haupthalle_sarkophag", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_sarkophag", "none");
        }
        
        /// <summary>
        /// An unknown or null name matches no case and returns null instead of throwing.
        /// </summary>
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
            return null;            
        }
    }
}
