/*
 * Handles the exit from the desk shot. The entry handler sets "leave" mode with leaveSequence01
 * and mouseOverText01. The transition handler sets the current shot of scenes_a07_kabine_ermittler
 * back to "default", reversing the shot change made by items_a07_kabine_ermittler_schreibtisch.
 * Unlike the microscope exit, it stays in the same scene and does not call GoToScene.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schreibtisch_ausgang.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schreibtisch_ausgang: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_ausgang", "leave");
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_ausgang", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schreibtisch_ausgang", "mouseOverText01");
        }

        /// <summary>
        /// Passes the literal shot name "default" to the same scene that the desk item switched
        /// away from.
        /// </summary>
        void
        transition_undefined_action(object eventdata)
        {
            SetCurrentShot("scenes_a07_kabine_ermittler", "default");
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

                case "transition_undefined_action":{ 
                    return transition_undefined_action;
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
