/*
 * Holds three actions for the state machine "tasks_persistent_07", each setting a different
 * boolean to true through SetProperty under that same first argument. GetActionDelegate returns
 * them by their exact method name, and GetConditionDelegate offers none.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.gc_demo
{
	/// <summary>
	/// auto generated class from statemachine "tasks_persistent_07"
	/// </summary>
    [Serializable]
    public class tasks_persistent_07 : LogicBase
    {
		private void transition_transition_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "projektil_untersucht", true);
		}
		
		private void transition_transition1_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "tagebuch_gelesen", true);
		}
		
		private void transition_transition2_action(System.Object eventdata)
		{
			SetProperty("tasks_persistent_07", "notiz_gefunden", true);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition_action":
					return transition_transition_action;
				case "transition_transition1_action":
					return transition_transition1_action;
				case "transition_transition2_action":
					return transition_transition2_action;
			}
			// Any unmatched name, null included, yields null rather than an exception.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
    }
}
