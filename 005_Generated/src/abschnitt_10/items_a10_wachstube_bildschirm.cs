/*
 * Lets items_a10_wachstube_bildschirm be examined, or switched off. After its first examination a
 * second examine sequence replaces the first. Handlers are resolved by name, and there are no
 * transitions or conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_bildschirm : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_bildschirm", "examine");
			SetInteractionSequence("items_a10_wachstube_bildschirm", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_bildschirm", "mouseOverText01");
		}
		private void entry_examined_action(object eventdata)
		{
			// Swaps only the examine sequence. Examine mode and mouseOverText01 must already have
			// been set by entry_unexamined_action.
			SetInteractionSequence("items_a10_wachstube_bildschirm", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_bildschirm", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Three names resolve. Unknown or null names return null.
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
