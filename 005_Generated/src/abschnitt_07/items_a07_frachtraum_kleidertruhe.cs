/*
 * Moves an asset from unexamined to examined to off. The first state sets examine mode,
 * examineSequence01 and mouseOverText01. The examined state changes only the examine sequence to
 * examineSequence02. The off state sets the mode to none. Handlers are found by exact name, and
 * there are no conditions.
 */
namespace Generated.abschnitt_07
{
    using System;
    using GalsaNia.CSharpDataBinding;
    
    [System.SerializableAttribute()]
    public class items_a07_frachtraum_kleidertruhe : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kleidertruhe", "examine");
            base.SetInteractionSequence("items_a07_frachtraum_kleidertruhe", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a07_frachtraum_kleidertruhe", "mouseOverText01");
        }
        
        /// <summary>
        /// Sets no mode or mouse-over text, so these keep whatever an earlier handler such as
        /// entry_unexamined_action gave them.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            base.SetInteractionSequence("items_a07_frachtraum_kleidertruhe", "examine", "examineSequence02");
        }
        
        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a07_frachtraum_kleidertruhe", "none");
        }
        
        /// <summary>
        /// Returns null for an unknown or null name, so the host gets no handler for it.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            if ((delegateName == "entry_unexamined_action"))
            {
                return new ActionDelegate(this.entry_unexamined_action);
            }
            if ((delegateName == "entry_examined_action"))
            {
                return new ActionDelegate(this.entry_examined_action);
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
