/*
 * Its only action sets tonband_gehoert to true on tasks_persistent_08 and, unlike
 * tasks_persistent_07, adds no persistence flag, so no flag exists to restore this value from.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_persistent_08 : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_persistent_08" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				base.SetProperty("tasks_persistent_08", "tonband_gehoert", true);
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition_action": 
					return new ActionDelegate(transition_transition_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
