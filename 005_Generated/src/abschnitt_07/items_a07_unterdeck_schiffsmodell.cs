/*
 * Handles an examinable object with an examine entry and an off entry, both resolved by exact name
 * through GetActionDelegate. No condition handlers exist, so GetConditionDelegate always returns
 * null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_schiffsmodell : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_schiffsmodell", "examine");
			SetInteractionSequence("items_a07_unterdeck_schiffsmodell", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_schiffsmodell", "mouseOverText01");
		}

		void entry_off_action(object eventdata)
		{
			// The off state resets only the mode, leaving the sequence and text keys as set
			// before.
			SetInteractionMode("items_a07_unterdeck_schiffsmodell", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);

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
