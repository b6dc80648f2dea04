// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Lock logic. While verschlossen it accepts usedByItem01, and using the knife on it sends
	/// "offen" to the deckel asset.
	/// </summary>
	[Serializable]
	public class items_a15_truhe_schloss : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Sets mode "use" and adds usedByItem01 to the interaction list, then binds
		/// usedBySequence01_01 and the conditioned text usedByMo01_01 to it.
		/// </summary>
		private void entry_verschlossen_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_schloss","use");
			AddItemToInteractionList("items_a15_truhe_schloss","usedByItem01");
			SetUsedByInteractionSequence("items_a15_truhe_schloss","usedByItem01","usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a15_truhe_schloss","usedByMo01_01","usedByItem01",null);
		}
		/// <summary>
		/// use1 and use2 swap only the use sequence and the mouse-over text, keeping the mode set
		/// on entry to verschlossen.
		/// </summary>
		private void entry_use1_action(object eventdata)
		{
			SetInteractionSequence("items_a15_truhe_schloss","use","useSequence01");
			SetCurrentMouseOverText("items_a15_truhe_schloss","mouseOverText01");
		}
		private void entry_use2_action(object eventdata)
		{
			SetInteractionSequence("items_a15_truhe_schloss","use","useSequence02");
			SetCurrentMouseOverText("items_a15_truhe_schloss","mouseOverText02");
		}
		/// <summary>
		/// Only the mode is set to "none"; nothing here removes usedByItem01 from the interaction
		/// list.
		/// </summary>
		private void entry_offen_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_schloss","none");
		}
		/// <summary>
		/// Sends "offen" with a null payload to the deckel asset, which has an entry_offen_action.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			SendToAsset("items_a15_truhe_deckel","offen",null);
		}
		/// <summary>
		/// True only when eventdata is the knife's asset name, which the knife's transition7 sends
		/// with "used_by". Other types throw at the cast.
		/// </summary>
		private bool transition_transition3_cond(object eventdata)
		{
			return (string)eventdata == "items_a15_truhe_armeemesser";
		}

		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_verschlossen_action":
				return entry_verschlossen_action;
			case "entry_use1_action":
				return entry_use1_action;
			case "entry_use2_action":
				return entry_use2_action;
			case "entry_offen_action":
				return entry_offen_action;
			case "transition_transition3_action":
				return transition_transition3_action;
			}
			return null;
		}
		 
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition3_cond":
				return transition_transition3_cond;
			}
			return null;
		}

	}
}
