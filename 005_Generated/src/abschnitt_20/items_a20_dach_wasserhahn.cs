/*
 * Drives "items_a20_dach_wasserhahn", which starts by accepting usedByItem01 and has examine, use
 * and off states. Its one condition passes only when the event data is the string
 * "items_a20_dach_lappen". The matching action then sends "nass" to that item, whose
 * entry_nass_action carries the same name.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_wasserhahn : LogicBase
    {

        /// <summary>
        /// Registers usedByItem01 but sets no interaction mode; the mode comes from
        /// entry_examine_action or entry_use_action.
        /// </summary>
        private void entry_unexamined_action(object eventdata)
        {
            base.AddItemToInteractionList("items_a20_dach_wasserhahn", "usedByItem01");
            base.SetUsedByInteractionSequence("items_a20_dach_wasserhahn", "usedByItem01", "usedBySequence01_01");
            base.SetCurrentMouseOverTextConditioned("items_a20_dach_wasserhahn", "usedByMo01_01", "usedByItem01", null);
        }

        private void entry_examine_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_wasserhahn", "examine");
            base.SetInteractionSequence("items_a20_dach_wasserhahn", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_wasserhahn", "mouseOverText01");
        }

        /// <summary>
        /// Sets the examine sequence to "none" after the use settings, so this state offers only
        /// use.
        /// </summary>
        private void entry_use_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_wasserhahn", "use");
            base.SetInteractionSequence("items_a20_dach_wasserhahn", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_wasserhahn", "mouseOverText02");
            base.SetInteractionSequence("items_a20_dach_wasserhahn", "examine", "none");
        }

        /// <summary>
        /// Sends the "nass" message to items_a20_dach_lappen.
        /// </summary>
        private void transition_undefined3_action(object eventdata)
        {
            base.SendToAsset("items_a20_dach_lappen", "nass");
        }

        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_wasserhahn", "none");
        }

        /// <summary>
        /// Casts the event data to String. Null gives false, and an object that is not a string
        /// throws InvalidCastException. Strings are compared by value: "items_a20_dach_lappen"
        /// gives true, and "items_a20_dach_seil" gives false.
        /// </summary>
        private bool transition_undefined3_cond(object eventdata)
        {
            return ((String)eventdata == "items_a20_dach_lappen");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_examine_action":
                    return new ActionDelegate(entry_examine_action);
                case "entry_use_action":
                    return new ActionDelegate(entry_use_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_undefined3_action":
                    return new ActionDelegate(transition_undefined3_action);
            }
            return null;
        }

        /// <summary>
        /// Only transition_undefined3_cond is known; any other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;
            switch(delegateName)
            {
                case "transition_undefined3_cond":
                    return new ConditionDelegate(transition_undefined3_cond);
            }
            return result;
        }
    }
}
