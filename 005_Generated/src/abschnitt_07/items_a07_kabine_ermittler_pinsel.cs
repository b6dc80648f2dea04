/*
 * Runs an examine-only object with two states. entry_unexamined_action sets examine mode,
 * examineSequence01 and mouseOverText01, while entry_off_action only sets the mode to "none".
 * GetActionDelegate returns one of these two methods for its exact name and null for any other
 * name.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_pinsel.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_pinsel: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_pinsel", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_pinsel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_pinsel", "mouseOverText01");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_pinsel", "none");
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

                default :{ 
                    return null;
                }
                break;
            }
        }

        /// <summary>
        /// Has only the default case, so every lookup returns null and the item has no condition
        /// methods.
        /// </summary>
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
