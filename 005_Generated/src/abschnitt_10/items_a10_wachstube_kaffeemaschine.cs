/*
 * Sets up items_a10_wachstube_kaffeemaschine with two named handlers. One enables examining with
 * examineSequence01 and mouseOverText01. The other sets its interaction mode to none. There are no
 * transitions or conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_kaffeemaschine : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_kaffeemaschine", "examine");
			SetInteractionSequence("items_a10_wachstube_kaffeemaschine", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_kaffeemaschine", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_kaffeemaschine", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns null for every name but the two handlers.
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions exist, so the result is always null.
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
