/*
 * Holds six action handlers for the asset items_a11_keller_klappe, exposed by name, and no
 * condition handlers. The entry handlers step the asset through examine, use and leave modes. Each
 * one pairs a mode with its sequence and with a mouse-over text from mouseOverText01 to
 * mouseOverText03. transition_transition2_action switches to the scene scenes_a11_haupthalle.
 * entry_leave2_action sets no mode itself, so the active mode is whatever an earlier call set.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_klappe : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_klappe", "examine");
            SetInteractionSequence("items_a11_keller_klappe", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_klappe", "mouseOverText01");
        }
        
        private void entry_use1_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_klappe", "use");
            SetInteractionSequence("items_a11_keller_klappe", "use", "useSequence01");
            SetCurrentMouseOverText("items_a11_keller_klappe", "mouseOverText02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_klappe", "none");
        }
        
        private void entry_leave_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_klappe", "leave");
            SetInteractionSequence("items_a11_keller_klappe", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a11_keller_klappe", "mouseOverText03");
            // Also replaces the sequence under the examine key with examineSequence02, although
            // the mode set above is leave. entry_unexamined_action is the only handler here that
            // puts examineSequence01 back.
            SetInteractionSequence("items_a11_keller_klappe", "examine", "examineSequence02");
        }
        
        private void entry_leave2_action(object eventdata)
        {
            // Only swaps the leave sequence to leaveSequence02; it sets no mode or mouse-over
            // text.
            SetInteractionSequence("items_a11_keller_klappe", "leave", "leaveSequence02");
        }
        
        private void transition_transition2_action(object eventdata)
        {
            GoToScene("scenes_a11_haupthalle");
        }
        
        /// <summary>
        /// Six names map to six handlers. Anything else, including a name differing only in case,
        /// returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return entry_unexamined_action;
                case "entry_use1_action":
                    return entry_use1_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_leave_action":
                    return entry_leave_action;
                case "entry_leave2_action":
                    return entry_leave2_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
