/*
 * Backs the shuffleboard minigame task of the LogicBase state machine, where the runtime fetches
 * actions by name through GetActionDelegate and calls them with event data that none of these
 * actions reads. Three launch actions switch to scenes_minigame_shuffleboard and start minigame
 * mg01. Four exit actions stop the minigame, return to scenes_a07_vorderdeck and play an outcome
 * sequence, and two of them also send spiel_ende to characters_junge. The entry action only sets
 * gewonnen on this task.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_mg_junge : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="tasks_mg_junge" action="solved" }
		private void entry_solved_action(object eventdata)
		{
			{
				// Stores gewonnen on this task's own properties only; no scene, sequence or
				// message follows from this action.
				base.SetProperty("tasks_mg_junge", "gewonnen", true);
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				// The three launch actions run the same two steps, so whichever of these
				// transitions fires, the same mg01 run starts after the scene switch.
				base.GoToScene("scenes_minigame_shuffleboard");
				base.StartMinigame("tasks_mg_junge", "mg01");
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition1" }
		private void transition_transition1_action(object eventdata)
		{
			{
				base.GoToScene("scenes_minigame_shuffleboard");
				base.StartMinigame("tasks_mg_junge", "mg01");
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition2" }
		private void transition_transition2_action(object eventdata)
		{
			{
				base.GoToScene("scenes_minigame_shuffleboard");
				base.StartMinigame("tasks_mg_junge", "mg01");
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition9" }
		private void transition_transition9_action(object eventdata)
		{
			{
				// Each exit calls StopMinigame before leaving the minigame scene. transition9 and
				// transition8 run identical steps (seq03 plus spiel_ende), while transition4 and
				// transition6 play seq02 and seq01 and send nothing.
				base.StopMinigame();
				base.GoToScene("scenes_a07_vorderdeck");
				base.PlaySequence("tasks_mg_junge", "seq03");
				base.SendToAsset("characters_junge", "spiel_ende", null);
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition4" }
		private void transition_transition4_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_vorderdeck");
				base.PlaySequence("tasks_mg_junge", "seq02");
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition6" }
		private void transition_transition6_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_vorderdeck");
				base.PlaySequence("tasks_mg_junge", "seq01");
			}
		}
		// transition { event="transition" target="tasks_mg_junge" action="transition8" }
		private void transition_transition8_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_vorderdeck");
				base.PlaySequence("tasks_mg_junge", "seq03");
				base.SendToAsset("characters_junge", "spiel_ende", null);
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Maps an action name to a new delegate bound to this instance, so every call returns
			// a fresh delegate; a name with no case returns null.
			switch (delegateName)
			{
				case "entry_solved_action": 
					return new ActionDelegate(entry_solved_action);
				case "transition_transition_action": 
					return new ActionDelegate(transition_transition_action);
				case "transition_transition1_action": 
					return new ActionDelegate(transition_transition1_action);
				case "transition_transition2_action": 
					return new ActionDelegate(transition_transition2_action);
				case "transition_transition9_action": 
					return new ActionDelegate(transition_transition9_action);
				case "transition_transition4_action": 
					return new ActionDelegate(transition_transition4_action);
				case "transition_transition6_action": 
					return new ActionDelegate(transition_transition6_action);
				case "transition_transition8_action": 
					return new ActionDelegate(transition_transition8_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// None of this task's transitions has a guard, so every name returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
