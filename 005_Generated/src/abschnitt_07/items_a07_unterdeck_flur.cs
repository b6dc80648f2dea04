/*
 * Gives one object three states by name: an examine state with its first sequence, a "leave" state
 * with leaveSequence01 and mouseOverText02, and an off state with mode "none". GetActionDelegate
 * returns the matching delegate or null, and GetConditionDelegate returns null for every name.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_flur : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_flur", "examine");
			SetInteractionSequence("items_a07_unterdeck_flur", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_flur", "mouseOverText01");
		}

		void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_flur", "leave");
			// The leave handler names its own sequence and a second mouse-over text, so a change
			// of text key here does not affect the examine state.
			SetInteractionSequence("items_a07_unterdeck_flur", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_flur", "mouseOverText02");
		}

		void entry_off_action(object eventdata)
		{
			// Only the mode is reset; the sequence and text set by the other handlers are not
			// cleared in this handler.
			SetInteractionMode("items_a07_unterdeck_flur", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);

			// An unlisted name returns null rather than throwing.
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
