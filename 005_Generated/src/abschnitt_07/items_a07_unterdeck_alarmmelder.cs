/*
 * Handles an examinable object with three named handlers. entry_unexamined sets examine mode, its
 * first sequence and text, entry_off sets mode "none", and the transition handler records a
 * property. Handlers are resolved by exact name, and no condition handler exists, so
 * GetConditionDelegate always returns null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_alarmmelder : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_alarmmelder", "examine");
			SetInteractionSequence("items_a07_unterdeck_alarmmelder", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_alarmmelder", "mouseOverText01");
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_alarmmelder", "none");
		}

		void transition_transition_action(object eventdata)
		{
			// Sets the "untersucht" property to true. Nothing in this class reads it or sets it
			// back to false, so repeated calls pass the same value.
			SetProperty("items_a07_unterdeck_alarmmelder", "untersucht", true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);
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
