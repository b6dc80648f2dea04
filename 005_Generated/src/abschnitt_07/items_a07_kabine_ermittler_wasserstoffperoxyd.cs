/*
 * Runs the hydrogen peroxide bottle as a single-use item. entry_use_action sets "use" mode with
 * the sequence id "none" and mouseOverText01, and entry_off_action sets mode "none". The
 * transition handler reads the boolean property "luminol" from
 * items_a07_kabine_ermittler_glasschale and plays one of two use sequences depending on it. It
 * then sends "kill" to the bottle itself and "wasserstoff" to the glass dish.
 */
using System;
namespace Generated.abschnitt_07
{
    #line 1 "items_a07_kabine_ermittler_wasserstoffperoxyd.xin"
    [Serializable]
    public class items_a07_kabine_ermittler_wasserstoffperoxyd: GalsaNia.CSharpDataBinding.LogicBase
    {
        void
        entry_use_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_wasserstoffperoxyd", "use");
            SetInteractionSequence("items_a07_kabine_ermittler_wasserstoffperoxyd", "use", "none");
            SetCurrentMouseOverText("items_a07_kabine_ermittler_wasserstoffperoxyd", "mouseOverText01");
        }

        void
        entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_ermittler_wasserstoffperoxyd", "none");
        }

        void
        transition_transition1_action(object eventdata)
        {
            // "luminol" is read before any message is sent, so the choice of sequence reflects the
            // dish's state before "wasserstoff" reaches it. False plays useSequence01 and true
            // plays useSequence02.
            if(GetProperty<bool>("items_a07_kabine_ermittler_glasschale", "luminol") == false)
            {
                PlaySequence("items_a07_kabine_ermittler_wasserstoffperoxyd", "useSequence01");
            }
            else
            {
                if(GetProperty<bool>("items_a07_kabine_ermittler_glasschale", "luminol") == true)
                {
                    PlaySequence("items_a07_kabine_ermittler_wasserstoffperoxyd", "useSequence02");
                }
            }
            // These two messages are sent after either branch, so every run of this handler
            // consumes the bottle and notifies the dish.
            SendToAsset("items_a07_kabine_ermittler_wasserstoffperoxyd", "kill", null);
            SendToAsset("items_a07_kabine_ermittler_glasschale", "wasserstoff", null);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate
        GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_use_action":{ 
                    return entry_use_action;
                }
                break;

                case "entry_off_action":{ 
                    return entry_off_action;
                }
                break;

                case "transition_transition1_action":{ 
                    return transition_transition1_action;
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
