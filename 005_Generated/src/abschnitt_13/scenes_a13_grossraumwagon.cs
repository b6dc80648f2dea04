/*
 * Sends enter to the scenes_a13_grossraumwagon scene on transition4 and leave on transition5.
 * GetActionDelegate returns these two actions by name and null for all other names, and no
 * condition is defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_grossraumwagon: LogicBase
    {
		void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a13_grossraumwagon", "enter", null);
		}

		void transition_transition5_action(object eventdata)
		{
			SendToAsset("scenes_a13_grossraumwagon", "leave", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition4_action": return transition_transition4_action;
			case "transition_transition5_action": return transition_transition5_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
