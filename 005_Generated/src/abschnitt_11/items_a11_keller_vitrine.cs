/*
 * Exposes three action handlers for the asset items_a11_keller_vitrine by name, and no condition
 * handlers. entry_unexamined_action sets examine mode, examineSequence01 and mouseOverText01.
 * entry_ex2_action replaces only the examine sequence with examineSequence02, and entry_off_action
 * sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_vitrine : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_vitrine", "examine");
            SetInteractionSequence("items_a11_keller_vitrine", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_vitrine", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_vitrine", "none");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            // Sets neither the mode nor the mouse-over text; only the sequence under the examine
            // key changes.
            SetInteractionSequence("items_a11_keller_vitrine", "examine", "examineSequence02");
        }
        
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            // Names are matched exactly, and unlisted names return null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
