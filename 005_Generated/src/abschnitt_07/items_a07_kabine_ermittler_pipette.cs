/*
 * Runs the pipette through examine, use and liquid states. entry_ex2_action switches it to "use"
 * mode. entry_fluessigkeit_action sets the boolean property "fluessigkeit" to true and adds item01
 * to its interaction list. entry_off_action sets mode "none" and removes the pipette from the
 * inventory. Of the two transition handlers, one calls UseItem on the pipette and the other sends
 * a "used_by" message carrying the pipette's name to the asset whose name arrives as event data.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_pipette.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_pipette: GalsaNia.CSharpDataBinding.LogicBase
    {
        /// <summary>
        /// Of all the entries, only this one writes a property. "fluessigkeit" becomes true here,
        /// and nothing in this file sets it back to false.
        /// </summary>
        void
        entry_fluessigkeit_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_pipette", "examine", "examineSequence03");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_pipette", "mouseOverText02");
            SetProperty("items_a07_kabine_ermittler_pipette", "fluessigkeit", true);
            AddItemToInteractionList("items_a07_kabine_ermittler_pipette", "item01");
        }

        void
        entry_ex4_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_pipette", "examine", "examineSequence04");
        }

        /// <summary>
        /// Changes the mode as well as the sequence and the text, whereas entry_ex4_action changes
        /// only the sequence.
        /// </summary>
        void
        entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_ermittler_pipette", "examine", "examineSequence02");
            SetInteractionMode("items_a07_kabine_ermittler_pipette", "use");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_pipette", "mouseOverText01");
        }

        /// <summary>
        /// Both steps run on every entry into this state: the mode becomes "none" and the item is
        /// removed from the inventory.
        /// </summary>
        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_pipette", "none");
            RemoveItemFromInventory("items_a07_kabine_ermittler_pipette");
        }

        void
        transition_transition6_action(object eventdata)
        {
            UseItem("items_a07_kabine_ermittler_pipette");
        }

        /// <summary>
        /// The event data is cast to string and used as the name of the receiving asset, so a
        /// non-string object throws InvalidCastException. The pipette's own name is passed as the
        /// message data.
        /// </summary>
        void
        transition_transition8_action(object eventdata)
        {
            SendToAsset((string)eventdata, "used_by", "items_a07_kabine_ermittler_pipette");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_fluessigkeit_action":{ 
                    return entry_fluessigkeit_action;
                }
                break;

                case "entry_ex4_action":{ 
                    return entry_ex4_action;
                }
                break;

                case "entry_ex2_action":{ 
                    return entry_ex2_action;
                }
                break;

                case "entry_off_action":{ 
                    return entry_off_action;
                }
                break;

                case "transition_transition6_action":{ 
                    return transition_transition6_action;
                }
                break;

                case "transition_transition8_action":{ 
                    return transition_transition8_action;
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
