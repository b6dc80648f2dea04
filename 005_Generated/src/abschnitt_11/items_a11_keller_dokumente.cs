/*
 * Exposes three action handlers for the asset items_a11_keller_dokumente by name, and no condition
 * handlers. The unexamined handler sets examine mode, examineSequence01 and mouseOverText01. The
 * examined handler replaces only the examine sequence with examineSequence02, and the off handler
 * sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_dokumente : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_dokumente", "examine");
            SetInteractionSequence("items_a11_keller_dokumente", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_dokumente", "mouseOverText01");
        }
        
        private void entry_examined_action(object eventdata)
        {
            // Changes neither the mode nor the mouse-over text; only the sequence under the
            // examine key is replaced.
            SetInteractionSequence("items_a11_keller_dokumente", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_dokumente", "none");
        }
        
        /// <summary>
        /// Uses an exact string match, so an unlisted, misspelled or null name yields null rather
        /// than an error.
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
