/*
 * Switches items_a03_salonwagen_theke between examine mode, with examineSequence01 and
 * mouseOverText01, and mode none. Both actions are fetched by name from GetActionDelegate, and
 * condition lookups return null.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_theke : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_theke", "examine");
			this.SetInteractionSequence("items_a03_salonwagen_theke", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen_theke", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_theke", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(this.entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				default:
					break;
			}
			// Any name other than the two cases yields null, including names that differ only in
			// letter case, because the string switch compares exactly.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			return null;
		}

	}
}
