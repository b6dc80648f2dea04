/*
 * Counts butler questions on one task object: its single action adds one to the float property
 * fragen_butler. The base class reaches that action only through GetActionDelegate, by exact name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_fragen_butler  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void transition_undefined_action( object eventdata )
		{
			// This is a read-then-write, so two calls in a row raise the value by 2; for example 3
			// becomes 5.
			this.SetProperty("tasks_fragen_butler", "fragen_butler", this.GetProperty<float>("tasks_fragen_butler", "fragen_butler") + 1);
		}
	
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
		
			switch(delegateName)
			{
		     case "transition_undefined_action":return transition_undefined_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
		
			
			return null;
		}
	}
}
