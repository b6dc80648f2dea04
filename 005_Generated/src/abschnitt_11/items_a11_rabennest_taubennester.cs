/*
 * Exposes two action handlers for the asset items_a11_rabennest_taubennester by name, and no
 * condition handlers. The unexamined handler sets examine mode together with examineSequence01 and
 * mouseOverText01, and the off handler sets the mode to none. The class writes no properties.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_rabennest_taubennester : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_taubennester", "examine");
            SetInteractionSequence("items_a11_rabennest_taubennester", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_rabennest_taubennester", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_taubennester", "none");
        }
        
        /// <summary>
        /// Only the two listed names resolve; every other string, or null, returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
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
