/*
 * Holds a single action that sets "tonband_gehoert" to true under "tasks_persistent_08";
 * GetActionDelegate returns it only for the name "transition_transition_action" and null
 * otherwise, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.gc_demo
{
	/// <summary>
	/// auto generated class from statemachine "tasks_persistent_08"
	/// </summary>
    [Serializable]
    public class tasks_persistent_08 : LogicBase
    {
		private void transition_transition_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_08", "tonband_gehoert", true);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition_action":
					return transition_transition_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
    }
}
