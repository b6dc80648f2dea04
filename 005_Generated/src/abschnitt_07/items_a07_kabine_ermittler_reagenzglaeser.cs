/*
 * Drives the test tubes as a two-state examine object. entry_unexamined_action sets examine mode,
 * the first examine sequence and the first mouse-over text, and entry_off_action sets the mode to
 * "none". Both are reachable only through the name switch in GetActionDelegate, which returns null
 * for any other name.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_reagenzglaeser.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_reagenzglaeser: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_reagenzglaeser", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_reagenzglaeser", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_reagenzglaeser", "mouseOverText01");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_reagenzglaeser", "none");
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
        /// Has no cases apart from default, so any condition name returns null.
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
