/*
 * Makes "items_a07_nebendeck_ausgang_hinterdeck" an exit. Entering "door" sets the mode "leave"
 * with the leave sequence "none" and mouseOverText01, and the one transition calls GoToScene for
 * "scenes_a07_hinterdeck". Both callbacks are found by exact name, and no conditions exist.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_nebendeck_ausgang_hinterdeck : LogicBase

	{
		private void entry_door_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_nebendeck_ausgang_hinterdeck", "leave");
			
			SetInteractionSequence ("items_a07_nebendeck_ausgang_hinterdeck", "leave", "none");
			
			SetCurrentMouseOverText ("items_a07_nebendeck_ausgang_hinterdeck", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			
			GoToScene ("scenes_a07_hinterdeck");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_door_action": return entry_door_action;
			case "transition_transition_action": return transition_transition_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
