/*
 * Exposes two action handlers for the asset items_a11_keller_seil by name, and no condition
 * handlers. The examined handler sets use mode, yet it stores sequences under both the use and
 * examine keys, along with mouseOverText01. The off handler sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_seil : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_examined_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_seil", "use");
            SetInteractionSequence("items_a11_keller_seil", "use", "useSequence01");
            SetInteractionSequence("items_a11_keller_seil", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_seil", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_seil", "none");
        }
        
        /// <summary>
        /// Only these two names resolve, and the case must match exactly. Any other name, including
        /// entry_unexamined_action, returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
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
