/*
 * Exposes four action handlers for the asset items_a11_keller_loch by name, and no condition
 * handlers. entry_talk1_action sets talk mode and stores an examine sequence, a talk sequence and
 * mouseOverText01. entry_talk2_action and entry_talk3_action then only replace the talk sequence
 * with talkSequence02 or talkSequence03. entry_off_action sets the mode to none.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [System.Serializable]
    public class items_a11_keller_loch : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_talk1_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_loch", "talk");
            // The examine sequence is stored even though the mode just set is talk. This is the
            // only place the class sets it.
            SetInteractionSequence("items_a11_keller_loch", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a11_keller_loch", "mouseOverText01");
            SetInteractionSequence("items_a11_keller_loch", "talk", "talkSequence01");
        }
        
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a11_keller_loch", "none");
        }
        
        private void entry_talk2_action(object eventdata)
        {
            // Sets no mode or text. If it runs before entry_talk1_action, this class has not set
            // the talk mode.
            SetInteractionSequence("items_a11_keller_loch", "talk", "talkSequence02");
        }
        
        private void entry_talk3_action(object eventdata)
        {
            SetInteractionSequence("items_a11_keller_loch", "talk", "talkSequence03");
        }
        
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_talk1_action":
                    return entry_talk1_action;
                case "entry_off_action":
                    return entry_off_action;
                case "entry_talk2_action":
                    return entry_talk2_action;
                case "entry_talk3_action":
                    return entry_talk3_action;
            }
            return null;
        }
        
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;            
        }
    }
}
