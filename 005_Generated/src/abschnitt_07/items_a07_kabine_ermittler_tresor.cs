/*
 * Handles the safe with the common three-state examine pattern. Entering the unexamined state sets
 * examine mode, examineSequence01 and mouseOverText01. Entering the examined state swaps only the
 * sequence, to examineSequence02. Entering the off state sets mode "none". Lookup is by exact
 * handler name, with null for unknown names, and GetConditionDelegate returns null for every name.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_tresor.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_tresor: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_tresor", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_tresor", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_tresor", "mouseOverText01");
        }

        /// <summary>
        /// Changes only the examine sequence; the mode and the text stay as they are.
        /// </summary>
        void
        entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_tresor", "examine", "examineSequence02");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_tresor", "none");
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
