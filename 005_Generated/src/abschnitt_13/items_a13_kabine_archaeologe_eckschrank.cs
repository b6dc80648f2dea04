/*
 * Sets up a cupboard that is used rather than examined. Its use state sets use mode, installs both
 * a use sequence and an examine sequence, and sets one hover text. Its off state turns interaction
 * off.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_eckschrank : LogicBase
	{
		private void entry_use_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_eckschrank", "use");
			SetInteractionSequence("items_a13_kabine_archaeologe_eckschrank", "use", "useSequence01");
			// The examine sequence is set even though the mode is use, so the object has both
			// sequences in place at once.
			SetInteractionSequence("items_a13_kabine_archaeologe_eckschrank", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_eckschrank", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_eckschrank", "none");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_use_action": return new ActionDelegate(entry_use_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
