// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Knife item kept in the inventory. Leaving inactive adds it, off removes it, and the gurt
	/// state takes it out of the inventory until that state is left again.
	/// </summary>
	[Serializable]
	public class items_a15_truhe_armeemesser : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Sets mode "use" and mouseOverText01. The ex handlers then only swap the examine
		/// sequence.
		/// </summary>
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_armeemesser","use");
			SetCurrentMouseOverText("items_a15_truhe_armeemesser","mouseOverText01");
		}
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionSequence("items_a15_truhe_armeemesser","examine","examineSequence01");
		}
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a15_truhe_armeemesser","examine","examineSequence02");
		}
		private void entry_ex3_action(object eventdata)
		{
			SetInteractionSequence("items_a15_truhe_armeemesser","examine","examineSequence03");
		}
		private void exit_inactive_action(object eventdata)
		{
			AddItemToInventory("items_a15_truhe_armeemesser");
		}
		/// <summary>
		/// Turns interaction off and removes the knife from the inventory. Unlike the gurt state,
		/// no exit handler here puts it back.
		/// </summary>
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_armeemesser","none");
			RemoveItemFromInventory("items_a15_truhe_armeemesser");
		}
		/// <summary>
		/// entry_gurt_action and exit_gurt_action are a pair, so the knife is absent from the
		/// inventory exactly while in this state.
		/// </summary>
		private void entry_gurt_action(object eventdata)
		{
			RemoveItemFromInventory("items_a15_truhe_armeemesser");
		}
		private void exit_gurt_action(object eventdata)
		{
			AddItemToInventory("items_a15_truhe_armeemesser");
		}
		/// <summary>
		/// Calls UseItem for the knife.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			UseItem("items_a15_truhe_armeemesser");
		}
		/// <summary>
		/// Sends "used_by", carrying the knife's name, to the asset named by eventdata, which must
		/// be a string. The schloss asset's transition3_cond tests for exactly this name.
		/// </summary>
		private void transition_transition7_action(object eventdata)
		{
			SendToAsset((string)eventdata,"used_by","items_a15_truhe_armeemesser");
		}
		/// <summary>
		/// transition6_cond and transition9_cond are complements on a boolean eventdata. Null or
		/// non-bool values throw when unboxed.
		/// </summary>
		private bool transition_transition6_cond(object eventdata)
		{
			return (bool)eventdata;
		}
		private bool transition_transition9_cond(object eventdata)
		{
			return !(bool)eventdata;
		}

		/// <summary>
		/// Unlisted names return null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_inventory_action":
				return entry_inventory_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_ex2_action":
				return entry_ex2_action;
			case "entry_ex3_action":
				return entry_ex3_action;
			case "exit_inactive_action":
				return exit_inactive_action;
			case "entry_off_action":
				return entry_off_action;
			case "entry_gurt_action":
				return entry_gurt_action;
			case "exit_gurt_action":
				return exit_gurt_action;
			case "transition_transition4_action":
				return transition_transition4_action;
			case "transition_transition7_action":
				return transition_transition7_action;
			}
			return null;
		}
		 
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition6_cond":
				return transition_transition6_cond;
			case "transition_transition9_cond":
				return transition_transition9_cond;
			}
			return null;
		}

	}
}
