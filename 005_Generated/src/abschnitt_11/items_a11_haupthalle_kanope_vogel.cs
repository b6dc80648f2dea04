/*
 * Exposes three action handlers for the asset items_a11_haupthalle_kanope_vogel through a name
 * lookup, and no condition handlers. Each handler passes that asset name literal to a LogicBase
 * call. The literal, not the class name, therefore selects the asset that changes.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_haupthalle_kanope_vogel : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_kanope_vogel", "examine");
            SetInteractionSequence("items_a11_haupthalle_kanope_vogel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_haupthalle_kanope_vogel", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_kanope_vogel", "none");
        }
        
        private void transition_transition1_action(object eventdata)
        {
            // Moves the asset to the location key pos01 without touching its mode, sequence or
            // mouse-over text.
            SetLocation("items_a11_haupthalle_kanope_vogel", "pos01");
        }
        
        /// <summary>
        /// Matches names exactly and case-sensitively. "entry_off_action" yields entry_off_action,
        /// while "Entry_off_action" or null falls through to return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_off_action":
                    return entry_off_action;
                case "transition_transition1_action":
                    return transition_transition1_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
