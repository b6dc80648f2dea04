/*
 * Moves a window from examining to two stages of use. The unexamined state sets examine mode. The
 * first use state switches to use mode with useSequence01 and mouseOverText02. The second use
 * state swaps in useSequence02 and mouseOverText03 without touching the mode. The off state sets
 * the mode to none.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_fenster : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_fenster", "examine");
			SetInteractionSequence("items_a13_kabine_archaeologe_fenster", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_fenster", "mouseOverText01");
		}

		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_fenster", "use");
			SetInteractionSequence("items_a13_kabine_archaeologe_fenster", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_fenster", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_fenster", "none");
		}

		private void entry_use2_action(object eventdata)
		{
			// No mode is set here, so use mode holds only if entry_use1_action ran before this.
			SetInteractionSequence("items_a13_kabine_archaeologe_fenster", "use", "useSequence02");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_fenster", "mouseOverText03");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_use1_action": return new ActionDelegate(entry_use1_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "entry_use2_action": return new ActionDelegate(entry_use2_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
