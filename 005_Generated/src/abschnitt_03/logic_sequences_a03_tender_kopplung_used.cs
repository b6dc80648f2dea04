/*
 * Three logic classes supply the actions for using the axt on the tender coupling. Each is looked
 * up only by delegate name through GetActionDelegate. _1 sends "hebel_geloest" to the coupling
 * item. _2 tells the scene "scenes_a03_grossraumwagon" "lok_getrennt_tender_leave" and then moves
 * to that scene. _2a starts the task "tasks_mg_axt_kopplung" with "play" and has a separate action
 * that kills the coupling item. None of the classes defines a condition.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class sequences_a03_tender_kopplung_used_mit_axt_1 : LogicBase
	{
		private void seqaction_14_action(object eventdata)
		{
			// Only sends a message; it does not remove the item or change scene.
			SendToAsset("items_a03_tender_kopplung", "hebel_geloest", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_14_action":
					return seqaction_14_action;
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
	[Serializable]
	public class sequences_a03_tender_kopplung_used_mit_axt_2 : LogicBase
	{
		private void seqaction_12_action(object eventdata)
		{
			// The message goes to the scene asset before GoToScene switches to that same scene;
			// the two calls run in this order within one action.
			SendToAsset("scenes_a03_grossraumwagon", "lok_getrennt_tender_leave", null);
			GoToScene("scenes_a03_grossraumwagon");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_12_action":
					return seqaction_12_action;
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
	[Serializable]
	public class sequences_a03_tender_kopplung_used_mit_axt_2a : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			// Sends "play" to the task asset, not to the item. The item is removed by the separate
			// seqaction_11_action, which runs only if the sequence asks for that name.
			SendToAsset("tasks_mg_axt_kopplung", "play", null);
		}
		
		private void seqaction_11_action(object eventdata)
		{
			// Same "kill" message as the won-minigame action in the minigame logic; both target
			// "items_a03_tender_kopplung".
			SendToAsset("items_a03_tender_kopplung", "kill", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "seqaction_6_action":
					return seqaction_6_action;
				case "seqaction_11_action":
					return seqaction_11_action;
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
