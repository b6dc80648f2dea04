/*
 * Counts asked questions with the same increment action as the butler counter. It also exposes a
 * condition, which GetConditionDelegate returns by name, to test the event payload.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_fragen_gestellt  : LogicBase
	{
		// assign the functions from the listeners created for the object
		private void transition_undefined_action( object eventdata )
		{
			this.SetProperty("tasks_fragen_gestellt", "fragen_gestellt", this.GetProperty<float>("tasks_fragen_gestellt", "fragen_gestellt") + 1);
		}
	
		private bool transition_undefined_cond( object eventdata )
		{
			// Unboxes the payload as float: 2.5f passes, while 0f or -1f fails. A boxed int throws
			// InvalidCastException and a null payload throws NullReferenceException instead of
			// returning false.
			return (float)eventdata > 0;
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
			switch(delegateName)
			{
		     case "transition_undefined_cond":return transition_undefined_cond;
			}

			return null;
		}
	}
}
