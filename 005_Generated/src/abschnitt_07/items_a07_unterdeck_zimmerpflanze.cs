/*
 * Handles an object that can be examined twice and then taken. The first entry sets examine mode,
 * the first sequence and the text, the second swaps the examine sequence, and a take entry
 * switches to "take" mode with its own sequence and text. An off entry sets mode "none". All four
 * handlers are resolved by exact name, and there are no conditions.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_zimmerpflanze : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_zimmerpflanze", "examine");
			SetInteractionSequence("items_a07_unterdeck_zimmerpflanze", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_zimmerpflanze", "mouseOverText01");
		}

		void entry_examined_action(object eventdata)
		{
			// Only the examine sequence changes, so the mode and mouseOverText01 from the first
			// entry are not set again.
			SetInteractionSequence("items_a07_unterdeck_zimmerpflanze", "examine", "examineSequence02");
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_zimmerpflanze", "none");
		}

		void entry_take_action(object eventdata)
		{
			// This switches the mode from examine to "take" and uses mouseOverText02, so the
			// examine sequences are not reached through this mode.
			SetInteractionMode("items_a07_unterdeck_zimmerpflanze", "take");
			SetInteractionSequence("items_a07_unterdeck_zimmerpflanze", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_zimmerpflanze", "mouseOverText02");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_examined_action": return new ActionDelegate(entry_examined_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);
			case "entry_take_action": return new ActionDelegate(entry_take_action);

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
