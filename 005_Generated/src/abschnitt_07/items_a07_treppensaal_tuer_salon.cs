/*
 * Drives one exit door. Its entry handler sets "leave" mode and text, and its transition handler
 * changes shot and then notifies the target scene asset. Both handlers are found by exact name
 * through GetActionDelegate; GetConditionDelegate always returns null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_treppensaal_tuer_salon : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a07_treppensaal_tuer_salon", "leave");
			// The sequence passed is the literal "none" rather than a named leaveSequence, unlike
			// most doors in this section.
			SetInteractionSequence("items_a07_treppensaal_tuer_salon", "leave", "none");
			SetCurrentMouseOverText("items_a07_treppensaal_tuer_salon", "mouseOverText01");
		}

		void transition_transition_action(object eventdata)
		{
			// The shot change is requested first, then "enter_haupteingang" is sent to the salon
			// scene asset with a null payload; the two calls run in this order.
			GoToShot("scenes_a07_salon", "default");
			SendToAsset("scenes_a07_salon", "enter_haupteingang", null);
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
