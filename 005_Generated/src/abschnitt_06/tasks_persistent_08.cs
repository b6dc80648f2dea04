/*
 * When its one transition fires, this sets tonband_gehoert to true under the key
 * "tasks_persistent_08". Unlike tasks_persistent_07, it adds no persistence flag, so nothing in
 * this class can restore the value.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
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
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
