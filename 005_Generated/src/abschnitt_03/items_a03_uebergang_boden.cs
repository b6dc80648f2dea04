/*
 * Moves items_a03_uebergang_boden from examine mode with examineSequence01 to a later
 * examineSequence02, or turns it off with mode none. Actions come by name from GetActionDelegate.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_uebergang_boden : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_uebergang_boden", "examine");
			this.SetInteractionSequence("items_a03_uebergang_boden", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_uebergang_boden", "mouseOverText01");
		}

		private void entry_examined_action(object eventdata)
		{
			// Only the examine sequence changes; examine mode and mouseOverText01 stay from
			// entry_unexamined_action if that action ran first.
			this.SetInteractionSequence("items_a03_uebergang_boden", "examine", "examineSequence02");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_uebergang_boden", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(this.entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(this.entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				default:
					break;
			}
			// Unknown names return null. Condition lookups always return null, because
			// GetConditionDelegate has no cases.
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
