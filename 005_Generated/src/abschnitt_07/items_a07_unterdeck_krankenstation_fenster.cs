/*
 * Handles a window object through three entry handlers found by exact name. The first sets examine
 * mode, the first sequence and the text, a later one swaps in the second examine sequence, and the
 * last sets mode "none". GetConditionDelegate always returns null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_krankenstation_fenster : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_krankenstation_fenster", "examine");
			SetInteractionSequence("items_a07_unterdeck_krankenstation_fenster", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_krankenstation_fenster", "mouseOverText01");
		}

		void entry_examined_action(object eventdata)
		{
			// Only the sequence changes, so the examine mode and mouseOverText01 set by the
			// unexamined handler are not set again here.
			SetInteractionSequence("items_a07_unterdeck_krankenstation_fenster", "examine", "examineSequence02");
		}

		void entry_off_action(object eventdata)
		{
			// The mode is set to "none" while the sequence and text keys are left untouched.
			SetInteractionMode("items_a07_unterdeck_krankenstation_fenster", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_examined_action": return new ActionDelegate(entry_examined_action);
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
