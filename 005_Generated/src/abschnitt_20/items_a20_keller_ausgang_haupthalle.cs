/*
 * Drives the exit "items_a20_keller_ausgang_haupthalle" through a "dunkel" state and a second
 * examine state, each with its own examine sequence and text. It also has a use state, which
 * clears the examine sequence and shows the third text. There are no transition actions or
 * conditions, so these entry handlers only change how the exit is offered.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_keller_ausgang_haupthalle : LogicBase
    {

        private void entry_dunkel_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_ausgang_haupthalle", "examine");
            base.SetInteractionSequence("items_a20_keller_ausgang_haupthalle", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a20_keller_ausgang_haupthalle", "mouseOverText01");
        }

        /// <summary>
        /// Setting the examine sequence to "none" means examining offers nothing while in this
        /// state.
        /// </summary>
        private void entry_use_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_ausgang_haupthalle", "use");
            base.SetInteractionSequence("items_a20_keller_ausgang_haupthalle", "use", "useSequence01");
            base.SetInteractionSequence("items_a20_keller_ausgang_haupthalle", "examine", "none");
            base.SetCurrentMouseOverText("items_a20_keller_ausgang_haupthalle", "mouseOverText03");
        }

        /// <summary>
        /// Like entry_dunkel_action but with the second sequence and text.
        /// </summary>
        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_ausgang_haupthalle", "examine");
            base.SetInteractionSequence("items_a20_keller_ausgang_haupthalle", "examine", "examineSequence02");
            base.SetCurrentMouseOverText("items_a20_keller_ausgang_haupthalle", "mouseOverText02");
        }

        /// <summary>
        /// Maps the three entry names; an unknown name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_dunkel_action":
                    return new ActionDelegate(entry_dunkel_action);
                case "entry_use_action":
                    return new ActionDelegate(entry_use_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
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
