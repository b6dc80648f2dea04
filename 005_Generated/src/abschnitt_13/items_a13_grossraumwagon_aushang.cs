/*
 * Gives the notice in the open-plan wagon examine, use and off states. The first examine entry
 * also opens slot usedByItem01 with its sequence and text. Two conditions compare the event data,
 * one against a fixed item id and one against the stored usedByItem01 parameter.
 */
using System;

namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_aushang : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_aushang", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_aushang", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_aushang", "mouseOverText01");
			// Within this class, only this entry adds slot usedByItem01, so its used-by sequence
			// and text are set here together with examine mode.
			AddItemToInteractionList("items_a13_grossraumwagon_aushang", "usedByItem01");
			SetUsedByInteractionSequence("items_a13_grossraumwagon_aushang", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a13_grossraumwagon_aushang", "usedByMo01_01", "usedByItem01", null);
		}

		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_aushang", "use");
			SetInteractionSequence("items_a13_grossraumwagon_aushang", "use", "useSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_aushang", "mouseOverText02");
		}

		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_aushang", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_aushang", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a13_grossraumwagon_aushang", "mouseOverText01");
		}

		private void entry_ex3_action(object eventdata)
		{
			// Changes only the examine sequence; the mode and text stay as an earlier entry left
			// them.
			SetInteractionSequence("items_a13_grossraumwagon_aushang", "examine", "examineSequence03");
		}

		private void entry_off_action(object eventdata)
		{
			// Sets mode none without touching the sequence or text.
			SetInteractionMode("items_a13_grossraumwagon_aushang", "none");
		}

		private bool transition_transition1_cond(object eventdata)
		{
			// True only for the exact id items_a13_kabine_archaeologe_schluesselbund; null event
			// data gives false, and a non-string object throws on the cast.
			return (string)eventdata == "items_a13_kabine_archaeologe_schluesselbund";
		}

		private bool transition_transition2_cond(object eventdata)
		{
			// GetParam is called on each evaluation, so the comparison follows whatever
			// usedByItem01 holds at that moment, not a fixed id.
			return (string)eventdata == GetParam("items_a13_grossraumwagon_aushang", "usedByItem01");
		}
		
		
		/// <summary>
		/// Unknown names return null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_ex1_action": return entry_ex1_action;
				case "entry_use1_action": return entry_use1_action;
				case "entry_ex2_action": return entry_ex2_action;
				case "entry_ex3_action": return entry_ex3_action;
				case "entry_off_action": return entry_off_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition1_cond": return transition_transition1_cond;
				case "transition_transition2_cond": return transition_transition2_cond;
			}
			return null;
		}
	}
}
