/*
 * Runs the tray with three entry handlers. entry_unexamined_action sets examine mode,
 * examineSequence01 and mouseOverText01, and entry_off_action sets mode "none".
 * entry_State__action switches to examineSequence02 and mouseOverText02 without changing the mode.
 * GetActionDelegate returns one of the three methods by exact name, including the spelling
 * entry_State__action, and returns null otherwise. The item has no conditions.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_tablett.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_tablett: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_tablett", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_tablett", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_tablett", "mouseOverText01");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_tablett", "none");
        }

        /// <summary>
        /// Replaces both the sequence and the mouse-over text, unlike the examined entries of other
        /// items, which replace only the sequence.
        /// </summary>
        void
        entry_State__action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_tablett", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_tablett", "mouseOverText02");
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

                case "entry_off_action":{ 
                    return entry_off_action;
                }
                break;

                case "entry_State__action":{ 
                    return entry_State__action;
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
