/*
 * Exposes two action handlers for the asset items_a11_haupthalle_treppe by name, and no condition
 * handlers. entry_door_action gives the asset the leave mode, leaveSequence01 and mouseOverText01.
 * transition_transition_action switches to the scene scenes_a11_eingangsbereich. Unlike the other
 * assets in this document, it has no entry_off_action.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_haupthalle_treppe : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a11_haupthalle_treppe", "leave");
            SetInteractionSequence("items_a11_haupthalle_treppe", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a11_haupthalle_treppe", "mouseOverText01");
        }
        
        private void transition_transition_action(object eventdata)
        {
            // Takes only the scene name and changes no state on this asset before the switch.
            GoToScene("scenes_a11_eingangsbereich");
        }
        
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":
                    return entry_door_action;
                case "transition_transition_action":
                    return transition_transition_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
