/*
 * Holds seven action handlers for the asset items_a11_keller_wand, exposed by name, and no
 * condition handlers. The entry handlers move the asset through examine, use and leave modes, each
 * with its own sequence and mouse-over text. The two transition handlers only write properties and
 * send messages. transition_transition_action is the only handler in this document that calls
 * SendToAsset, messaging items_a11_keller_loch and items_a11_keller_seil before recording
 * untersucht.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_wand : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_wand", "examine");
            SetInteractionSequence("items_a11_keller_wand", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_wand", "mouseOverText01");
        }
        
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a11_keller_wand", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_wand", "none");
        }
        
        private void entry_ex3_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_wand", "use");
            SetInteractionSequence("items_a11_keller_wand", "use", "useSequence01");
            // Sets mouseOverText04, while entry_leave_action uses mouseOverText03. No handler in
            // this class sets mouseOverText02.
            SetCurrentMouseOverText("items_a11_keller_wand", "mouseOverText04");
        }
        
        private void entry_leave_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_wand", "leave");
            SetInteractionSequence("items_a11_keller_wand", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a11_keller_wand", "mouseOverText03");
        }
        
        private void transition_transition_action(object eventdata)
        {
            // The messages go out first, and untersucht is set to true afterward. Both target
            // assets have classes in this document, and the message payload is null for each.
            SendToAsset("items_a11_keller_loch", "wand", null);
            SendToAsset("items_a11_keller_seil", "kill", null);
            SetProperty("items_a11_keller_wand", "untersucht", true);
        }
        
        private void transition_transition2_action(object eventdata)
        {
            // Only records offen as true. It changes no mode, sequence or text and sends no
            // message.
            SetProperty("items_a11_keller_wand", "offen", true);
        }
        
        /// <summary>
        /// Seven names resolve; any other name, or null, returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_ex1_action":
                    return entry_ex1_action;
                case "entry_ex2_action":
                    return entry_ex2_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_ex3_action":
                    return entry_ex3_action;
                case "entry_leave_action":
                    return entry_leave_action;
                case "transition_transition_action":
                    return transition_transition_action;
                case "transition_transition2_action":
                    return transition_transition2_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
