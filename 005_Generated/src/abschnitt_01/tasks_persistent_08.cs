/*
 * Sets tonband_gehoert to true on tasks_persistent_08 in its one action. Unlike
 * tasks_persistent_07, which writes a property of the same name, it writes only the live property
 * and adds no persistence flag.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_persistent_08  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void transition_transition_action( object eventdata )
		{
			this.SetProperty("tasks_persistent_08", "tonband_gehoert", true);
		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "transition_transition_action":return transition_transition_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
