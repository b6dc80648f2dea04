/*
 * Gives an asset unexamined, use and off states. Unexamined sets examine mode with
 * examineSequence01 and mouseOverText01. Use switches to use mode with useSequence01 and
 * mouseOverText02. Off sets the mode to none. There are no transitions and no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_hinterdeck_liegestuhl : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_hinterdeck_liegestuhl", "examine");
            base.SetInteractionSequence("items_a07_hinterdeck_liegestuhl", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_liegestuhl", "mouseOverText01");
        }
        
        private void entry_use_action(object eventdata)
        {
            // The mode, the sequence key use and the mouse-over text all change together, so the
            // text matches the new mode.
            base.SetInteractionMode("items_a07_hinterdeck_liegestuhl", "use");
            base.SetInteractionSequence("items_a07_hinterdeck_liegestuhl", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a07_hinterdeck_liegestuhl", "mouseOverText02");
        }
        
        private void entry_off_action(object eventdata)
        {
            // Changes only the mode. The sequences and texts set by the other handlers are left as
            // they are.
            base.SetInteractionMode("items_a07_hinterdeck_liegestuhl", "none");
        }
        
        /// <summary>
        /// Three exact, case-sensitive names. Null or an unknown name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_unexamined_action"))
            {
                return new ActionDelegate(this.entry_unexamined_action);
            }
            if ((delegateName == "entry_use_action"))
            {
                return new ActionDelegate(this.entry_use_action);
            }
            if ((delegateName == "entry_off_action"))
            {
                return new ActionDelegate(this.entry_off_action);
            }
            return null;
        }
        
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
