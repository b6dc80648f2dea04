/*
 * Drives the item "items_a20_dach_kurbel" through states whose entry and transition handlers are
 * looked up by name through GetActionDelegate, so each key string must match its case label
 * exactly. The unexamined and use states set the interaction mode, sequence and mouse-over text,
 * and the off and inactive states both set the mode to "none". One transition places the item at
 * "pos01" and sets its "am_fenster" property to true, which items_a20_dach_scheibe reads in its
 * transition_undefined1_cond.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_kurbel : LogicBase
    {

        private void entry_unexamined_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_kurbel", "examine");
            base.SetInteractionSequence("items_a20_dach_kurbel", "examine", "examineSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_kurbel", "mouseOverText01");
        }

        /// <summary>
        /// Besides switching to use mode, this also swaps the examine sequence to
        /// "examineSequence02", so an examine from this state shows the second sequence.
        /// </summary>
        private void entry_use_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_kurbel", "use");
            base.SetInteractionSequence("items_a20_dach_kurbel", "use", "useSequence01");
            base.SetCurrentMouseOverText("items_a20_dach_kurbel", "mouseOverText02");
            base.SetInteractionSequence("items_a20_dach_kurbel", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_kurbel", "none");
        }

        private void entry_inactive_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_kurbel", "none");
        }

        /// <summary>
        /// Setting "am_fenster" to true is what makes items_a20_dach_scheibe's
        /// transition_undefined1_cond return true.
        /// </summary>
        private void transition_undefined_action(object eventdata)
        {
            base.SetLocation("items_a20_dach_kurbel", "pos01");
            base.SetProperty("items_a20_dach_kurbel", "am_fenster", true);
        }

        private void transition_undefined2_action(object eventdata)
        {
            base.UseItem("items_a20_dach_kurbel");
        }

        /// <summary>
        /// Returns a new delegate bound to this instance for each known name. Any other name,
        /// including null, matches no case and gives null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_use_action":
                    return new ActionDelegate(entry_use_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "entry_inactive_action":
                    return new ActionDelegate(entry_inactive_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
            }
            return null;
        }

        /// <summary>
        /// No conditions are defined, so this returns null for every name.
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
