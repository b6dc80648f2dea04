/*
 * Gives the shovels the same two states as the other plain examine items. Entering the unexamined
 * state sets examine mode, examineSequence01 and mouseOverText01, and entering the off state only
 * sets mode "none". GetActionDelegate matches the two handler names exactly and returns null
 * otherwise.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schaufeln.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schaufeln: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schaufeln", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_schaufeln", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schaufeln", "mouseOverText01");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schaufeln", "none");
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
        /// Contains no condition methods, so any name returns null.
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
