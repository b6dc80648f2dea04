/*
 * One transition sets the Boolean property "tonband_gehoert" on "tasks_persistent_08" to true. No
 * persistence flag is added and nothing restores it.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class tasks_persistent_08 : LogicBase
	{
		private void transition_transition_action(object eventdata)
		{
			// Unlike the same-named property in tasks_persistent_07, no AddPersistenceFlag call
			// follows here.
			SetProperty("tasks_persistent_08", "tonband_gehoert", true);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition_action":
					return transition_transition_action;
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}

	}
}
