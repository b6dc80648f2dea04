/*
 * Gives items_a03_salonwagen_handtasche three interaction setups, picked by name through
 * GetActionDelegate. The first is examine mode with examineSequence01, the second is take mode
 * with takeSequence01 and its own mouse-over text, and the third is mode none. Condition lookups
 * always return null.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_handtasche : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_handtasche", "examine");
			this.SetInteractionSequence("items_a03_salonwagen_handtasche", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen_handtasche", "mouseOverText01");
		}

		private void entry_take_action(object eventdata)
		{
			// Each setup sets the mode, the sequence for that same mode and the mouse-over text,
			// so switching setups replaces all three together.
			this.SetInteractionMode("items_a03_salonwagen_handtasche", "take");
			this.SetInteractionSequence("items_a03_salonwagen_handtasche", "take", "takeSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen_handtasche", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_handtasche", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(this.entry_unexamined_action);
				case "entry_take_action":
					return new ActionDelegate(this.entry_take_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				default:
					break;
			}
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
