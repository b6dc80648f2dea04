/*
 * Exposes two action handlers for the asset items_a11_rabennest_treppe by name, and no condition
 * handlers. entry_door_action sets leave mode, leaveSequence01 and mouseOverText01, and
 * entry_off_action sets the mode to none. Unlike items_a11_haupthalle_treppe, it has no transition
 * handler, so nothing here switches the scene.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_rabennest_treppe : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_treppe", "leave");
            SetInteractionSequence("items_a11_rabennest_treppe", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a11_rabennest_treppe", "mouseOverText01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_rabennest_treppe", "none");
        }
        
        /// <summary>
        /// Unlisted names, including any transition handler name, return null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":
                    return entry_door_action;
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
