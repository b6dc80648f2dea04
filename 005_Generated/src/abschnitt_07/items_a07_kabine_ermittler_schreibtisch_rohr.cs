/*
 * Handles the pipe on the desk with three states. entry_unexamined_action sets examine mode,
 * examineSequence01 and mouseOverText01. entry_examined_action switches only to examineSequence02.
 * entry_off_action sets the mode to "none". GetActionDelegate maps the three exact names to these
 * methods and returns null for anything else, and GetConditionDelegate returns null for every
 * name.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schreibtisch_rohr.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schreibtisch_rohr: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_rohr", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_rohr", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schreibtisch_rohr", "mouseOverText01");
        }

        /// <summary>
        /// Only the sequence changes here; the mode and the mouse-over text are left as they are.
        /// </summary>
        void
        entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_rohr", "examine", "examineSequence02");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_rohr", "none");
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
