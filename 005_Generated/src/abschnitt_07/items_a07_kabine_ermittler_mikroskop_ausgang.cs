/*
 * Handles the exit from the microscope view. The entry handler puts the item into "leave" mode
 * with leaveSequence01 and mouseOverText01. The only transition handler calls GoToScene for
 * scenes_a07_kabine_ermittler. GetConditionDelegate has no cases and returns null for every name,
 * so this item has no conditions of its own.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_mikroskop_ausgang.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_mikroskop_ausgang: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_mikroskop_ausgang", "leave");
            SetInteractionSequence("items_a07_kabine_ermittler_mikroskop_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_mikroskop_ausgang", "mouseOverText01");
        }

        /// <summary>
        /// Leaves by switching to the cabin scene named here, without changing any property first.
        /// </summary>
        void
        transition_transition_action(object eventdata)
        {
            GoToScene("scenes_a07_kabine_ermittler");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action":{ 
                    return entry_door_action;
                }
                break;

                case "transition_transition_action":{ 
                    return transition_transition_action;
                }
                break;

                default :{ 
                    return null;
                }
                break;
            }
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate
        GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                default :{ 
                    return null;
                }
                break;
            }
        }
    }
}
#line default
