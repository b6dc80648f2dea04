/*
 * Drives "items_a20_dach_tasche" through unexamined, examined and off states. It stays in examine
 * mode until off sets the mode to "none". Handlers are found by name, and there are no transition
 * actions or conditions.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_tasche : LogicBase
    {

        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_tasche", "examine");
            base.SetInteractionSequence("items_a20_dach_tasche", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_tasche", "mouseOverText01");
        }

        /// <summary>
        /// Keeps the examine mode set by entry_unexamined_action and only changes the sequence and
        /// text to the second ones.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_dach_tasche", "examine", "examineSequence02");
            base.SetCurrentMouseOverText("items_a20_dach_tasche", "mouseOverText02");
        }

        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_tasche", "none");
        }

        /// <summary>
        /// Maps the three entry names; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_examined_action":
                    return new ActionDelegate(entry_examined_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
            }
            return null;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;
            switch(delegateName)
            {
            }
            return result;
        }
    }
}
