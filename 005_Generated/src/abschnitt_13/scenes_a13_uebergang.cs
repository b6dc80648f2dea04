/*
 * Runs the scenes_a13_uebergang scene. Transition6 sends enter and transition7 sends leave.
 * Transition5 enqueues seq03, and transition3 chooses between playing seq02 and enqueuing seq03.
 * The four actions resolve by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_uebergang: LogicBase
    {
		// action sequence: seq02
		// action sequence: seq03
		void transition_transition6_action(object eventdata)
		{
			SendToAsset("scenes_a13_uebergang", "enter", null);
		}

		void transition_transition3_action(object eventdata)
		{
			// The choice rests on the betreten property of another object,
			// items_a13_uebergang_tuer_zum_salonwagen. When it is true, seq02 is played with
			// PlaySequence; when it is false, seq03 is queued, just as transition5 does.
			if(GetProperty<bool>("items_a13_uebergang_tuer_zum_salonwagen","betreten"))
			{
				PlaySequence("scenes_a13_uebergang", "seq02") ;
			}
			else
			{
				EnqueueSequence("scenes_a13_uebergang", "seq03");
			}
		}

		void transition_transition7_action(object eventdata)
		{
			SendToAsset("scenes_a13_uebergang", "leave", null);
		}

		void transition_transition5_action(object eventdata)
		{
			EnqueueSequence("scenes_a13_uebergang", "seq03");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition6_action": return transition_transition6_action;
			case "transition_transition3_action": return transition_transition3_action;
			case "transition_transition7_action": return transition_transition7_action;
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
