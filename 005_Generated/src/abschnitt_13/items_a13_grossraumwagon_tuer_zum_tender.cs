/*
 * Gives a door an examine-only role. One state sets examine mode with its first sequence and hover
 * text, and the other sets the mode to none. There is no second examine sequence, no transition
 * action and no condition.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_tuer_zum_tender : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_tuer_zum_tender", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_tuer_zum_tender", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_tuer_zum_tender", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			// The sequence and hover text are not cleared, only the mode.
			SetInteractionMode("items_a13_grossraumwagon_tuer_zum_tender", "none");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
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
