/*
 * Runs the notepad minigame task. One action switches to scenes_a07_kabine_baronin_schreibblock
 * and starts mg01. Three exit actions each stop the minigame, return to scenes_a07_kabine_baronin
 * and play a sequence. The exits differ in the messages they send: transition1 and transition2
 * both report notiz_gefunden to tasks_persistent_07, and transition3 sends none.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_mg_notizblock : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="transition" target="tasks_mg_notizblock" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				base.GoToScene("scenes_a07_kabine_baronin_schreibblock");
				base.StartMinigame("tasks_mg_notizblock", "mg01");
			}
		}
		// transition { event="transition" target="tasks_mg_notizblock" action="transition1" }
		private void transition_transition1_action(object eventdata)
		{
			{
				// Records the found note without the notepad messages; transition2
				// is the full exit from the minigame.
				base.StopMinigame();
				base.GoToScene("scenes_a07_kabine_baronin");
				base.PlaySequence("tasks_mg_notizblock", "seq01");
				base.SendToAsset("tasks_persistent_07", "notiz_gefunden", null);
			}
		}
		// transition { event="transition" target="tasks_mg_notizblock" action="transition2" }
		private void transition_transition2_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_kabine_baronin");
				base.PlaySequence("tasks_mg_notizblock", "seq01");
				base.SendToAsset("tasks_persistent_07", "notiz_gefunden", null);
				// These two sends happen only on this path and come after the report to
				// tasks_persistent_07, so only this exit changes the state of the schreibblock and
				// nachricht items.
				base.SendToAsset("items_a07_kabine_baronin_schreibblock", "notiz_gelesen", null);
				base.SendToAsset("items_a07_kabine_baronin_nachricht", "activate", null);
			}
		}
		// transition { event="transition" target="tasks_mg_notizblock" action="transition3" }
		private void transition_transition3_action(object eventdata)
		{
			{
				base.StopMinigame();
				base.GoToScene("scenes_a07_kabine_baronin");
				// Plays seq02 instead of seq01 and sends no message, so neither
				// tasks_persistent_07 nor the items learn of this exit.
				base.PlaySequence("tasks_mg_notizblock", "seq02");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Each known name yields a new delegate bound to this instance; an unknown name yields
			// null.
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
			// No guarded transitions, so the lookup always returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
