/*
 * Manages a door that can only be examined. One state sets examine mode with its first sequence
 * and hover text, and a second state swaps in examineSequence02. The off state sets the mode to
 * none.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_tuer_kabine_archaeologe : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_tuer_kabine_archaeologe", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_tuer_kabine_archaeologe", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_tuer_kabine_archaeologe", "mouseOverText01");
		}

		private void entry_examined_action(object eventdata)
		{
			// The mode and mouseOverText01 are left untouched, so only what the examine shows
			// changes.
			SetInteractionSequence("items_a13_grossraumwagon_tuer_kabine_archaeologe", "examine", "examineSequence02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_tuer_kabine_archaeologe", "none");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action": return new ActionDelegate(entry_examined_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
			}
			return null;
		}
		/// <summary>
		/// No transition is guarded here, so every condition name gives null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
