/*
 * Handles a door that can only be examined. The unexamined entry sets examine mode, the first
 * sequence and the text, the examined entry swaps to the second sequence, and the off entry sets
 * mode "none". The handlers are listed in a different order from other files, but lookup is by
 * exact name, so order has no effect.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_vorderdeck_tuer_frachtraum : LogicBase
	{
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a07_vorderdeck_tuer_frachtraum", "none");
		}

		void entry_examined_action(object eventdata)
		{
			// Only the sequence changes; the mode and text come from the unexamined handler.
			SetInteractionSequence("items_a07_vorderdeck_tuer_frachtraum", "examine", "examineSequence02");
		}

		void entry_unexamined_action(object eventdata)
		{
			// This is the only handler in this class that sets the examine mode and the text.
			SetInteractionMode("items_a07_vorderdeck_tuer_frachtraum", "examine");
			SetInteractionSequence("items_a07_vorderdeck_tuer_frachtraum", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_vorderdeck_tuer_frachtraum", "mouseOverText01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_off_action": return new ActionDelegate(entry_off_action);
			case "entry_examined_action": return new ActionDelegate(entry_examined_action);
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);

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
