/*
 * Gives the file on the desk three states. entry_unexamined_action sets examine mode,
 * examineSequence01 and mouseOverText01. entry_examined_action replaces only the examine sequence
 * with examineSequence02, so the mode and the mouse-over text are not touched by it.
 * entry_off_action sets the mode to "none". GetActionDelegate returns these three methods by exact
 * name and null otherwise, and GetConditionDelegate always returns null.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schreibtisch_akte.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schreibtisch_akte: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_akte", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_akte", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schreibtisch_akte", "mouseOverText01");
        }

        /// <summary>
        /// Only swaps the sequence. Examine mode and mouseOverText01 are not set here, so this
        /// method relies on another call having set them.
        /// </summary>
        void
        entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_akte", "examine", "examineSequence02");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_akte", "none");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action":{ 
                    return entry_unexamined_action;
                }
                break;

                case "entry_examined_action":{ 
                    return entry_examined_action;
                }
                break;

                case "entry_off_action":{ 
                    return entry_off_action;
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
