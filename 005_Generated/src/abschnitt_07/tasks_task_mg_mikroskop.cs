/*
 * Runs the mikroskop minigame task. transition starts mg01 and switches to
 * scenes_a07_kabine_ermittler_mikroskop. transition1 and transition3 play seq02 and send
 * patronen_verglichen to the microscope item, projektile to characters_ohi and
 * projektil_untersucht to tasks_persistent_07. Neither of those two calls StopMinigame; only
 * transition2 stops the minigame and returns to scenes_a07_kabine_ermittler.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_task_mg_mikroskop : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_task_mg_mikroskop" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				base.StartMinigame("tasks_task_mg_mikroskop", "mg01");
				base.GoToScene("scenes_a07_kabine_ermittler_mikroskop");
			}
		}
		// transition { event="transition" target="tasks_task_mg_mikroskop" action="transition1" }
		private void transition_transition1_action(object eventdata)
		{
			{
				// transition3 repeats these four steps exactly, so either transition reports
				// projektil_untersucht to tasks_persistent_07.
				base.PlaySequence("tasks_task_mg_mikroskop", "seq02");
				base.SendToAsset("items_a07_kabine_ermittler_mikroskop", "patronen_verglichen", null);
				base.SendToAsset("characters_ohi", "projektile", null);
				base.SendToAsset("tasks_persistent_07", "projektil_untersucht", null);
			}
		}
		// transition { event="transition" target="tasks_task_mg_mikroskop" action="transition2" }
		private void transition_transition2_action(object eventdata)
		{
			{
				// The only exit from the minigame, and it plays no sequence.
				base.StopMinigame();
				base.GoToScene("scenes_a07_kabine_ermittler");
			}
		}
		// transition { event="transition" target="tasks_task_mg_mikroskop" action="transition3" }
		private void transition_transition3_action(object eventdata)
		{
			{
				base.PlaySequence("tasks_task_mg_mikroskop", "seq02");
				base.SendToAsset("items_a07_kabine_ermittler_mikroskop", "patronen_verglichen", null);
				base.SendToAsset("characters_ohi", "projektile", null);
				base.SendToAsset("tasks_persistent_07", "projektil_untersucht", null);
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Maps each of the four action names to a fresh bound delegate; an unmatched name
			// gives null.
			switch (delegateName)
			{
				case "transition_transition_action": 
					return new ActionDelegate(transition_transition_action);
				case "transition_transition1_action": 
					return new ActionDelegate(transition_transition1_action);
				case "transition_transition2_action": 
					return new ActionDelegate(transition_transition2_action);
				case "transition_transition3_action": 
					return new ActionDelegate(transition_transition3_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// This task has no guards, so the lookup always returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
