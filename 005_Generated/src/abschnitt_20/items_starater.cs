/*
 * Makes an item act as an exit: its "door" entry action sets the interaction mode to "leave", and
 * its one transition moves play to "scenes_a20_rabennest". No conditions are offered, so
 * GetConditionDelegate yields null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class items_starater : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_starater", "leave");
        }

        private void transition_undefined_action(object eventdata)
        {
            GoToScene("scenes_a20_rabennest");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action": return entry_door_action;
                case "transition_undefined_action": return transition_undefined_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
