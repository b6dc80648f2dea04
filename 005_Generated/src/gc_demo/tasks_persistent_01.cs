/*
 * Supplies five actions for the state machine "tasks_persistent_01", each writing one boolean
 * through SetProperty with that name as the first argument. GetActionDelegate hands them out by
 * their exact method name, and GetConditionDelegate returns null for every name, so this machine
 * has no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.gc_demo
{
	/// <summary>
	/// auto generated class from statemachine "tasks_persistent_01"
	/// </summary>
    [Serializable]
    public class tasks_persistent_01 : LogicBase
    {
		private void transition_undefined_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "brieftasche_gefunden", true);
		}
		
		private void transition_undefined1_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "pistole_gesehen", true);
		}
		
		private void transition_transition_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "karamellbonbon", true);
		}
		
		private void transition_undefined2_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", true);
		}
		
		/// <summary>
		/// Counterpart of the action above: both write radio_an, so whichever of the two ran last
		/// decides its value.
		/// </summary>
		private void transition_undefined3_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_01", "radio_an", false);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_undefined_action":
					return transition_undefined_action;
				case "transition_undefined1_action":
					return transition_undefined1_action;
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_undefined2_action":
					return transition_undefined2_action;
				case "transition_undefined3_action":
					return transition_undefined3_action;
			}
			// Names must match exactly, case included; any other string, or null, falls through to
			// here.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
    }
}
