/*
 * Exposes three action handlers for the asset items_a11_rabennest_ventilator by name, and no
 * condition handlers. entry_unexamined_action sets examine mode with examineSequence01 and
 * mouseOverText01. entry_use_action sets use mode with useSequence01 and mouseOverText02, and
 * entry_off_action sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_rabennest_ventilator : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_ventilator", "examine");
            SetInteractionSequence("items_a11_rabennest_ventilator", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_rabennest_ventilator", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_ventilator", "none");
        }
        
        private void entry_use_action(object eventdata)
        {
            // Sets its own mouse-over text key, mouseOverText02, so it differs from the
            // mouseOverText01 set by the examine handler.
            SetInteractionMode("items_a11_rabennest_ventilator", "use");
            SetInteractionSequence("items_a11_rabennest_ventilator", "use", "useSequence01");
            SetCurrentMouseOverText("items_a11_rabennest_ventilator", "mouseOverText02");
        }
        
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            // Matches names exactly, and unlisted or null names return null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_use_action":
                    return entry_use_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
