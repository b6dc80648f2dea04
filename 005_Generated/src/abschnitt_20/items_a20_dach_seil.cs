/*
 * Drives "items_a20_dach_seil" from a closed-window state, where it can only be examined, to an
 * open-window state, where it can be used. transition_undefined6_cond guards that change by
 * reading the "offen" property that items_a20_dach_scheibe sets. Using the item sets "ausgepackt",
 * which items_a20_dach_scheibe's transition_undefined11_cond reads. Another transition sends
 * "abseilen" to scenes_a20_dach, the same message items_a20_dach_scheibe can send.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_dach_seil : LogicBase
    {

        /// <summary>
        /// Sets only the mode and text. The examine sequence is set separately by entry_ex1_action
        /// and entry_ex2_action.
        /// </summary>
        private void entry_fenster_geschlossen_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_seil", "examine");
            base.SetCurrentMouseOverText("items_a20_dach_seil", "mouseOverText01");
        }

        private void entry_ex1_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_dach_seil", "examine", "examineSequence01");
        }

        private void entry_ex2_action(object eventdata)
        {
            base.SetInteractionSequence("items_a20_dach_seil", "examine", "examineSequence02");
        }

        /// <summary>
        /// Passes only after items_a20_dach_scheibe's transition_undefined_action has set "offen"
        /// to true.
        /// </summary>
        private bool transition_undefined6_cond(object eventdata)
        {
            return base.GetProperty<bool>("items_a20_dach_scheibe", "offen");
        }

        /// <summary>
        /// Clears the examine sequence to "none" and sets the use sequence, so this state offers
        /// only use.
        /// </summary>
        private void entry_fenster_offen_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_seil", "use");
            base.SetCurrentMouseOverText("items_a20_dach_seil", "mouseOverText02");
            base.SetInteractionSequence("items_a20_dach_seil", "examine", "none");
            base.SetInteractionSequence("items_a20_dach_seil", "use", "useSequence01");
        }

        /// <summary>
        /// The only place "ausgepackt" is set; items_a20_dach_scheibe waits on it before its seil
        /// state.
        /// </summary>
        private void transition_undefined2_action(object eventdata)
        {
            base.SetProperty("items_a20_dach_seil", "ausgepackt", true);
        }

        private void entry_off_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_dach_seil", "none");
        }

        private void transition_undefined1_action(object eventdata)
        {
            base.SendToAsset("scenes_a20_dach", "abseilen");
        }

        /// <summary>
        /// Maps the seven action names; an unknown name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_fenster_geschlossen_action":
                    return new ActionDelegate(entry_fenster_geschlossen_action);
                case "entry_ex1_action":
                    return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(entry_ex2_action);
                case "entry_fenster_offen_action":
                    return new ActionDelegate(entry_fenster_offen_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined1_action":
                    return new ActionDelegate(transition_undefined1_action);
            }
            return null;
        }

        /// <summary>
        /// Only transition_undefined6_cond is known; any other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            ConditionDelegate result = null;
            switch(delegateName)
            {
                case "transition_undefined6_cond":
                    return new ConditionDelegate(transition_undefined6_cond);
            }
            return result;
        }
    }
}
