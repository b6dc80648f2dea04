/*
 * Runs the schlossknacken minigame task. transition switches to scenes_mg_schlossknacken and
 * starts minigame mg1. The other three actions each stop the minigame, return to
 * scenes_a07_unterdeck and play an outcome sequence: seq01 for transition1 and transition3, and
 * seq02 for transition2. No action sets a property or sends a message, so the sequence played is
 * the only trace the outcome leaves.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_minigame_schlossknacken_ermittler : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_minigame_schlossknacken_ermittler" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				base.GoToScene("scenes_mg_schlossknacken");
				base.StartMinigame("tasks_minigame_schlossknacken_ermittler", "mg1");
			}
		}
		// transition { event="transition" target="tasks_minigame_schlossknacken_ermittler" action="transition1" }
		private void transition_transition1_action(object eventdata)
		{
			{
				// StopMinigame comes before the scene switch in every exit of this task.
				base.StopMinigame();
				base.GoToScene("scenes_a07_unterdeck");
				base.PlaySequence("tasks_minigame_schlossknacken_ermittler", "seq01");
			}
		}
		// transition { event="transition" target="tasks_minigame_schlossknacken_ermittler" action="transition2" }
		private void transition_transition2_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_unterdeck");
				base.PlaySequence("tasks_minigame_schlossknacken_ermittler", "seq02");
			}
		}
		// transition { event="transition" target="tasks_minigame_schlossknacken_ermittler" action="transition3" }
		private void transition_transition3_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_unterdeck");
				base.PlaySequence("tasks_minigame_schlossknacken_ermittler", "seq01");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns a fresh delegate for each of the four action names, or null for any other
			// string.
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
			// This task defines no conditions, so any name maps to null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
