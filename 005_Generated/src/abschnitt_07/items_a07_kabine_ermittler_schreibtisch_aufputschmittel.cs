/*
 * Uses the same three-state pattern as the file on the desk, for the stimulant. The unexamined
 * entry sets examine mode, the first examine sequence and the first mouse-over text. The examined
 * entry replaces only the sequence, with examineSequence02. The off entry sets mode "none".
 * Handler lookup is by exact name, an unknown name returns null, and the item defines no
 * conditions.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_schreibtisch_aufputschmittel.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_schreibtisch_aufputschmittel: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_aufputschmittel", "examine");
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_aufputschmittel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_schreibtisch_aufputschmittel", "mouseOverText01");
        }

        /// <summary>
        /// Leaves the mode and the mouse-over text untouched and changes only which examine
        /// sequence is played.
        /// </summary>
        void
        entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_schreibtisch_aufputschmittel", "examine", "examineSequence02");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_schreibtisch_aufputschmittel", "none");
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
