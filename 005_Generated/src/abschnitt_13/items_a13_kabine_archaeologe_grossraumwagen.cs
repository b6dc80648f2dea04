/*
 * Manages a passage object that starts as examine-only and can become usable. One state sets
 * examine mode with its first sequence and hover text, and the State__ state switches to use mode
 * with useSequence01 and mouseOverText02. The off state sets the mode to none.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_grossraumwagen : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_grossraumwagen", "examine");
			SetInteractionSequence("items_a13_kabine_archaeologe_grossraumwagen", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_grossraumwagen", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_grossraumwagen", "none");
		}

		private void entry_State__action(object eventdata)
		{
			// The examine sequence set in the unexamined state is not cleared here; only mode, use
			// sequence and hover text change.
			SetInteractionMode("items_a13_kabine_archaeologe_grossraumwagen", "use");
			SetInteractionSequence("items_a13_kabine_archaeologe_grossraumwagen", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_grossraumwagen", "mouseOverText02");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				// Callers pass the key string "entry_State__action", so the key, not the method
				// name, must stay unchanged.
				case "entry_State__action": return new ActionDelegate(entry_State__action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
