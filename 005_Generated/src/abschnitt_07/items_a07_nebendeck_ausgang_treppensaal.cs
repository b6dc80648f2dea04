/*
 * Makes "items_a07_nebendeck_ausgang_treppensaal" an exit. Entering "door" sets the mode "leave"
 * with the leave sequence "none" and mouseOverText01, and the single transition calls GoToScene
 * for "scenes_a07_treppensaal". Names are matched exactly, and GetConditionDelegate always returns
 * null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_nebendeck_ausgang_treppensaal : LogicBase

	{
		private void entry_door_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_nebendeck_ausgang_treppensaal", "leave");
			
			SetInteractionSequence ("items_a07_nebendeck_ausgang_treppensaal", "leave", "none");
			
			SetCurrentMouseOverText ("items_a07_nebendeck_ausgang_treppensaal", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			
			GoToScene ("scenes_a07_treppensaal");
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
