/*
 * Gives items_a03_tender_axt use mode with an examine sequence and mouse-over text, an action that
 * sets mode none, and a transition action that calls UseItem on it. Unlike the inventory items in
 * this section, it never adds itself to the inventory.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_tender_axt : LogicBase
	{
		private void entry_use_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_axt", "use");
			this.SetInteractionSequence("items_a03_tender_axt", "examine", "examineSequence01");
			// No use sequence is set here, only the examine sequence.
			this.SetCurrentMouseOverText("items_a03_tender_axt", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_axt", "none");
		}

		private void transition_transition1_action(object eventdata)
		{
			// UseItem receives this asset's own id, the same way the inventory items call it.
			this.UseItem("items_a03_tender_axt");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_use_action":
					return new ActionDelegate(this.entry_use_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				case "transition_transition1_action":
					return new ActionDelegate(this.transition_transition1_action);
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
