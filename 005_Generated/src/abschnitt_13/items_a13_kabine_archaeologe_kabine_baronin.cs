/*
 * Manages a passage object that starts as examine-only and can become usable. One state sets
 * examine mode with its first sequence and hover text, and the State__ state switches to use mode
 * with useSequence01 and mouseOverText02. The off state sets the mode to none.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_kabine_baronin : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_kabine_baronin", "examine");
			SetInteractionSequence("items_a13_kabine_archaeologe_kabine_baronin", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_kabine_baronin", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_kabine_baronin", "none");
		}

		private void entry_State__action(object eventdata)
		{
			// Switching to use mode here does not remove examineSequence01, which was set in the
			// unexamined state.
			SetInteractionMode("items_a13_kabine_archaeologe_kabine_baronin", "use");
			SetInteractionSequence("items_a13_kabine_archaeologe_kabine_baronin", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_kabine_baronin", "mouseOverText02");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				// Callers look this up by the key "entry_State__action", so that key must not be
				// renamed.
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
