/*
 * Makes "items_a07_nebendeck_ausgang_oberdeck" an exit to "scenes_a07_oberdeck". Unlike the other
 * three nebendeck exits in this document, its "door" state sets a real leave sequence,
 * leaveSequence01, rather than "none". Callbacks are matched by exact name, and no conditions
 * exist.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_nebendeck_ausgang_oberdeck : LogicBase

	{
		private void entry_door_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_nebendeck_ausgang_oberdeck", "leave");
			
			SetInteractionSequence ("items_a07_nebendeck_ausgang_oberdeck", "leave", "leaveSequence01");
			
			SetCurrentMouseOverText ("items_a07_nebendeck_ausgang_oberdeck", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			
			GoToScene ("scenes_a07_oberdeck");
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
