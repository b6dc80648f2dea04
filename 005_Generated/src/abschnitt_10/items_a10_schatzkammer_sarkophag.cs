/*
 * Sets up items_a10_schatzkammer_sarkophag with two named handlers. One puts it in examine mode
 * with examineSequence01 and mouseOverText01. The other sets its interaction mode to none. No
 * transition handlers or conditions exist.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_schatzkammer_sarkophag : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_sarkophag", "examine");
			SetInteractionSequence("items_a10_schatzkammer_sarkophag", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_schatzkammer_sarkophag", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_sarkophag", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns null for any name other than the two handlers, including null.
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
			// No conditions are defined, so the result is always null.
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
