/*
 * Sets up the interactions for items_a03_salonwagen__tisch through entry actions fetched by name
 * with GetActionDelegate. It starts in use mode with examine and use sequences set. It can
 * register usedByItem01, so an item can be used on it with its own sequence and conditioned
 * mouse-over text. Later it switches to examine mode with later examine sequences, or drops to
 * mode none. Its only write to shared state is the junge_gefunden property, which the transition
 * action sets to true.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen__tisch : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen__tisch", "use");
			this.SetInteractionSequence("items_a03_salonwagen__tisch", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen__tisch", "mouseOverText03");
			this.SetInteractionSequence("items_a03_salonwagen__tisch", "use", "useSequence01");
		}

		private void entry_examined_action(object eventdata)
		{
			// The item entry is added first, and the next two calls key on the same usedByItem01
			// name.
			this.AddItemToInteractionList("items_a03_salonwagen__tisch", "usedByItem01");
			this.SetUsedByInteractionSequence("items_a03_salonwagen__tisch", "usedByItem01", "usedBySequence01_01");
			// Unlike the plain SetCurrentMouseOverText used in the other actions, this text,
			// usedByMo01_01, is tied to usedByItem01.
			this.SetCurrentMouseOverTextConditioned("items_a03_salonwagen__tisch", "usedByMo01_01", "usedByItem01", null);
		}

		private void entry_ex2a_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen__tisch", "examine");
			this.SetInteractionSequence("items_a03_salonwagen__tisch", "examine", "examineSequence02");
			this.SetCurrentMouseOverText("items_a03_salonwagen__tisch", "mouseOverText01");
		}

		private void entry_ex2b_action(object eventdata)
		{
			// Only the examine sequence changes here; the mode and mouse-over text stay as the
			// previous action left them.
			this.SetInteractionSequence("items_a03_salonwagen__tisch", "examine", "examineSequence03");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen__tisch", "none");
		}

		private void transition_undefined_action(object eventdata)
		{
			// Sets the flag on this asset's id, where GetProperty in other logic can read it.
			this.SetProperty("items_a03_salonwagen__tisch", "junge_gefunden", true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(this.entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(this.entry_examined_action);
				case "entry_ex2a_action":
					return new ActionDelegate(this.entry_ex2a_action);
				case "entry_ex2b_action":
					return new ActionDelegate(this.entry_ex2b_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				case "transition_undefined_action":
					return new ActionDelegate(this.transition_undefined_action);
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
