/*
 * Runs the scenes_a13_kabine_aussen scene: transition3 sends enter to the scene itself,
 * transition4 sends leave, and the unnumbered transition enqueues seq01. GetActionDelegate maps
 * these three names, and GetConditionDelegate always returns null because there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_kabine_aussen: LogicBase
    {
		// action sequence: seq01
		void transition_transition3_action(object eventdata)
		{
			SendToAsset("scenes_a13_kabine_aussen", "enter", null);
		}

		void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a13_kabine_aussen", "leave", null);
		}

		void transition_transition_action(object eventdata)
		{
			EnqueueSequence("scenes_a13_kabine_aussen", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition3_action": return transition_transition3_action;
			case "transition_transition4_action": return transition_transition4_action;
			case "transition_transition_action": return transition_transition_action;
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
