/*
 * Switches items_a03_tender_seitenwand between examine mode, with examineSequence01 and
 * mouseOverText01, and mode none.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_tender_seitenwand : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_seitenwand", "examine");
			this.SetInteractionSequence("items_a03_tender_seitenwand", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_tender_seitenwand", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_seitenwand", "none");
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
			// Names other than entry_unexamined_action and entry_off_action yield null. The
			// condition lookup below has no cases and always returns null.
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
