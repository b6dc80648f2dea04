/*
 * Sets one exit stair to "leave" mode with its sequence and text. That single handler is its only
 * action, and it has no conditions.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_treppe : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			// The mode, the sequence and the text all come from this one handler, because the
			// class has no off or examine state.
			SetInteractionMode("items_a07_unterdeck_treppe", "leave");
			SetInteractionSequence("items_a07_unterdeck_treppe", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_treppe", "mouseOverText01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_door_action": return new ActionDelegate(entry_door_action);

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
