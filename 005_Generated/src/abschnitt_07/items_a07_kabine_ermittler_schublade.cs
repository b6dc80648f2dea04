/*
 * Handles the drawer as a use object with a closed state and an open state. entry_zu_action sets
 * "use" mode with useSequence01 and mouseOverText01. entry_auf_action switches to useSequence02
 * and mouseOverText02. The two transition handlers store the boolean property "auf":
 * transition_undefined_action sets it to true and transition_undefined1_action sets it to false.
 * The item has no condition methods, so GetConditionDelegate returns null for any name.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schublade.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schublade: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_zu_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schublade", "use");
            SetInteractionSequence("items_a07_kabine_ermittler_schublade", "use", "useSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schublade", "mouseOverText01");
        }

        /// <summary>
        /// Does not set the interaction mode; it changes only the use sequence and the mouse-over
        /// text.
        /// </summary>
        void
        entry_auf_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_schublade", "use", "useSequence02");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schublade", "mouseOverText02");
        }

        /// <summary>
        /// Records the open position by setting "auf" to true.
        /// </summary>
        void
        transition_undefined_action(object eventdata)
        {
            SetProperty("items_a07_kabine_ermittler_schublade", "auf", true);
        }

        /// <summary>
        /// Sets "auf" back to false; this and the previous handler are the only places in this file
        /// that write the property.
        /// </summary>
        void
        transition_undefined1_action(object eventdata)
        {
            SetProperty("items_a07_kabine_ermittler_schublade", "auf", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_zu_action":{ 
                    return entry_zu_action;
                }
                break;

                case "entry_auf_action":{ 
                    return entry_auf_action;
                }
                break;

                case "transition_undefined_action":{ 
                    return transition_undefined_action;
                }
                break;

                case "transition_undefined1_action":{ 
                    return transition_undefined1_action;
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
