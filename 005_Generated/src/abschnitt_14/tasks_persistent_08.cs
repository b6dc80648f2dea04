/*
 * Exposes one action that sets the "tonband_gehoert" property of "tasks_persistent_08" to true.
 * This action writes only the property and records no persistence flag.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		private void transition_transition_action(object eventdata)
		{
			SetProperty("tasks_persistent_08", "tonband_gehoert", true); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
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
