/*
 * Moves items_a03_tender_kopplung through several setups. One registers usedByItem01 so an item
 * can be used on it. Others switch between examine and use modes with numbered sequences, one
 * replaces the used-by sequence and text, and one disables the asset. The transition action queues
 * usedBySequence01_02 and then sets lok_geloest to true on this asset. Every action is reached by
 * exact name from GetActionDelegate, and there are no condition delegates.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_tender_kopplung : LogicBase
	{
		private void entry_kopplung_verklemmt_action(object eventdata)
		{
			// The item entry is registered first, and the sequence call and conditioned text call
			// after it key on the same usedByItem01 name.
			this.AddItemToInteractionList("items_a03_tender_kopplung", "usedByItem01");
			this.SetUsedByInteractionSequence("items_a03_tender_kopplung", "usedByItem01", "usedBySequence01_01");
			this.SetCurrentMouseOverTextConditioned("items_a03_tender_kopplung", "usedByMo01_01", "usedByItem01", null);
		}

		private void entry_ex1_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_kopplung", "examine");
			this.SetInteractionSequence("items_a03_tender_kopplung", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_tender_kopplung", "mouseOverText01");
		}

		private void entry_use1_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_kopplung", "use");
			this.SetInteractionSequence("items_a03_tender_kopplung", "use", "useSequence01");
			this.SetCurrentMouseOverText("items_a03_tender_kopplung", "mouseOverText02");
		}

		private void entry_use2_action(object eventdata)
		{
			// Only the use sequence changes; the mode and text stay as entry_use1_action left
			// them.
			this.SetInteractionSequence("items_a03_tender_kopplung", "use", "useSequence02");
		}

		private void entry_hebel_geloest_action(object eventdata)
		{
			// usedByItem01 is not added again here. The action only replaces its sequence with
			// usedBySequence01_03 and its text with usedByMo01_02, so it depends on the entry
			// registered by entry_kopplung_verklemmt_action.
			this.SetUsedByInteractionSequence("items_a03_tender_kopplung", "usedByItem01", "usedBySequence01_03");
			this.SetCurrentMouseOverTextConditioned("items_a03_tender_kopplung", "usedByMo01_02", "usedByItem01", null);
		}

		private void entry_ex2_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_kopplung", "examine");
			this.SetInteractionSequence("items_a03_tender_kopplung", "examine", "examineSequence02");
			this.SetCurrentMouseOverText("items_a03_tender_kopplung", "mouseOverText01");
		}

		private void entry_ex3_action(object eventdata)
		{
			// Only the examine sequence changes; the mode and mouse-over text remain whatever the
			// previous action set.
			this.SetInteractionSequence("items_a03_tender_kopplung", "examine", "examineSequence03");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_kopplung", "none");
		}

		private void transition_transition6_action(object eventdata)
		{
			// lok_geloest is set as soon as the enqueue call returns, whenever the queued sequence
			// itself plays.
			this.EnqueueSequence("items_a03_tender_kopplung", "usedBySequence01_02");
			this.SetProperty("items_a03_tender_kopplung", "lok_geloest", true);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_kopplung_verklemmt_action":
					return new ActionDelegate(this.entry_kopplung_verklemmt_action);
				case "entry_ex1_action":
					return new ActionDelegate(this.entry_ex1_action);
				case "entry_use1_action":
					return new ActionDelegate(this.entry_use1_action);
				case "entry_use2_action":
					return new ActionDelegate(this.entry_use2_action);
				case "entry_hebel_geloest_action":
					return new ActionDelegate(this.entry_hebel_geloest_action);
				case "entry_ex2_action":
					return new ActionDelegate(this.entry_ex2_action);
				case "entry_ex3_action":
					return new ActionDelegate(this.entry_ex3_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				case "transition_transition6_action":
					return new ActionDelegate(this.transition_transition6_action);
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
