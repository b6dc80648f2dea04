/*
 * Handles the desk hotspot in the cabin. The entry handler sets examine interaction and a
 * mouse-over text. The transition handler calls SetCurrentShot to switch
 * scenes_a07_kabine_ermittler to the shot kabineErmittler_shot_schreibtisch.
 * items_a07_kabine_ermittler_schreibtisch_ausgang sets the same scene's shot back to "default", so
 * the two items work as a pair.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schreibtisch.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schreibtisch: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Note that the examine mode is given the sequence id leaveSequence01 here, not an
        /// examineSequence id.
        /// </summary>
        void
        entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch", "examine", "leaveSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schreibtisch", "mouseOverText01");
        }

        /// <summary>
        /// Changes only the current shot; the scene stays the same, and no property is written.
        /// </summary>
        void
        transition_undefined_action(object eventdata)
        {
            SetCurrentShot("scenes_a07_kabine_ermittler", "kabineErmittler_shot_schreibtisch");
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
