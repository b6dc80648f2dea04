/*
 * Drives an exit door. Its entry handler sets "leave" mode with no named sequence, and its
 * transition handler calls GoToScene. Both are found by exact name, and GetConditionDelegate
 * always returns null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_vorderdeck_ausgang_nebendeck : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a07_vorderdeck_ausgang_nebendeck", "leave");
			// Passes the literal "none" as the leave sequence name.
			SetInteractionSequence("items_a07_vorderdeck_ausgang_nebendeck", "leave", "none");
			SetCurrentMouseOverText("items_a07_vorderdeck_ausgang_nebendeck", "mouseOverText01");
		}

		void transition_transition_action(object eventdata)
		{
			// Changes scene without sending any message to an asset, unlike the salon door.
			GoToScene("scenes_a07_nebendeck");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_door_action": return new ActionDelegate(entry_door_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);

			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{

			default: return null;
			}
		}
	}
}
