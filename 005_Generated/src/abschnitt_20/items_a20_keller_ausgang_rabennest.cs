/*
 * Drives the exit "items_a20_keller_ausgang_rabennest". Entering the door state sets leave mode
 * with its sequence and text, and the one transition calls GoToScene with "scenes_a20_rabennest".
 * Handlers are found by name, and there are no conditions.
 */
using System;

using GalsaNia.CSharpDataBinding;


namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_a20_keller_ausgang_rabennest : LogicBase
    {

        private void entry_door_action(object eventdata)
        {
            base.SetInteractionMode("items_a20_keller_ausgang_rabennest", "leave");
            base.SetInteractionSequence("items_a20_keller_ausgang_rabennest", "leave", "leaveSequence01");
            base.SetCurrentMouseOverText("items_a20_keller_ausgang_rabennest", "mouseOverText01");
        }

        private void transition_undefined_action(object eventdata)
        {
            base.GoToScene("scenes_a20_rabennest");
        }

        /// <summary>
        /// Only the two names below are known; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch(delegateName)
            {
                case "entry_door_action":
                    return new ActionDelegate(entry_door_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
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
