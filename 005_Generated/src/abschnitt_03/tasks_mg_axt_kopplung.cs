/*
 * Four transition actions drive the task "tasks_mg_axt_kopplung". One starts the minigame "mg01".
 * The other three play sequences on the same task: "seq02", "seq01" and again "seq02". Every call
 * passes the task's own name, and no condition guards any transition.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class tasks_mg_axt_kopplung : LogicBase
	{
		private void transition_undefined_action(object eventdata)
		{
			// Starts minigame "mg01" under this task; it is the only transition here that starts a
			// minigame.
			StartMinigame("tasks_mg_axt_kopplung", "mg01");
		}
		
		private void transition_undefined1_action(object eventdata)
		{
			// Plays "seq02", just as transition_undefined3_action does, so two different
			// transitions end the same way.
			PlaySequence("tasks_mg_axt_kopplung", "seq02");
		}
		
		private void transition_undefined2_action(object eventdata)
		{
			// The only transition that plays "seq01".
			PlaySequence("tasks_mg_axt_kopplung", "seq01");
		}
		
		private void transition_undefined3_action(object eventdata)
		{
			PlaySequence("tasks_mg_axt_kopplung", "seq02");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_undefined_action":
					return transition_undefined_action;
				case "transition_undefined1_action":
					return transition_undefined1_action;
				case "transition_undefined2_action":
					return transition_undefined2_action;
				case "transition_undefined3_action":
					return transition_undefined3_action;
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
