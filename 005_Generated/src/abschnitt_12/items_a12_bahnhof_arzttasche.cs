/*
 * Logic for the doctor's-bag item. ex1 sets examine mode with examine sequence 01 and text 01.
 * examined only swaps in examine sequence 02. take1 switches to take mode with its take sequence
 * and text 02. used_by registers how the item reacts to usedByItem01. off sets the mode to none
 * and, unlike the army knife, removes nothing from the inventory.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_12
{
	/// <summary>
	/// items_a12_bahnhof_arzttasche
	/// </summary>
	[Serializable]
	public class items_a12_bahnhof_arzttasche : LogicBase
	{
		protected void entry_off_action (object eventdata)
		{
			SetInteractionMode ("items_a12_bahnhof_arzttasche", "none");
		}

		/// <summary>
		/// Registers usedByItem01 with default sequence 01_01 and an alternative 01_02 that is tied
		/// to the condition "ohne_boden". The two mouse-over texts follow the same split, with a
		/// null condition for the default text 01_01.
		/// </summary>
		protected void entry_used_by_action (object eventdata)
		{
			AddItemToInteractionList ("items_a12_bahnhof_arzttasche", "usedByItem01");
			SetUsedByInteractionSequence ("items_a12_bahnhof_arzttasche", "usedByItem01", "usedBySequence01_01");
			SetUsedByInteractionSequenceConditioned ("items_a12_bahnhof_arzttasche", "usedByItem01", "usedBySequence01_02", "ohne_boden");
			SetCurrentMouseOverTextConditioned ("items_a12_bahnhof_arzttasche", "usedByMo01_01", "usedByItem01", null);
			SetCurrentMouseOverTextConditioned ("items_a12_bahnhof_arzttasche", "usedByMo01_02", "usedByItem01", "ohne_boden");
		}

		protected void entry_take1_action (object eventdata)
		{
			SetInteractionMode ("items_a12_bahnhof_arzttasche", "take");
			SetInteractionSequence ("items_a12_bahnhof_arzttasche", "take", "takeSequence01");
			SetCurrentMouseOverText ("items_a12_bahnhof_arzttasche", "mouseOverText02");
		}

		protected void entry_examined_action (object eventdata)
		{
			SetInteractionSequence ("items_a12_bahnhof_arzttasche", "examine", "examineSequence02");
		}

		protected void entry_ex1_action (object eventdata)
		{
			SetInteractionMode ("items_a12_bahnhof_arzttasche", "examine");
			SetInteractionSequence ("items_a12_bahnhof_arzttasche", "examine", "examineSequence01");
			SetCurrentMouseOverText ("items_a12_bahnhof_arzttasche", "mouseOverText01");
		}

		public override ActionDelegate GetActionDelegate (string delegateName)
		{
			switch (delegateName)
			{
			case "entry_off_action":
				return new ActionDelegate (entry_off_action);
			case "entry_used_by_action":
				return new ActionDelegate (entry_used_by_action);
			case "entry_take1_action":
				return new ActionDelegate (entry_take1_action);
			case "entry_examined_action":
				return new ActionDelegate (entry_examined_action);
			case "entry_ex1_action":
				return new ActionDelegate (entry_ex1_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate (string delegateName)
		{
			return null;
		}
	}
}
