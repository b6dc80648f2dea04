// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Chest logic with two states. unexamined sets the examine mode with examineSequence01 and
	/// mouseOverText01, and off switches the interaction mode to "none".
	/// </summary>
	[Serializable]
	public class items_a15_frachtraum_truhe : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_truhe","examine");
			SetInteractionSequence("items_a15_frachtraum_truhe","examine","examineSequence01");
			SetCurrentMouseOverText("items_a15_frachtraum_truhe","mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_truhe","none");
		}

		/// <summary>
		/// Returns the two entry handlers by name, or null for any other name.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_unexamined_action":
				return entry_unexamined_action;
			case "entry_off_action":
				return entry_off_action;
			}
			return null;
		}
		 
		/// <summary>
		/// No conditions are defined, so every name returns null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			}
			return null;
		}

	}
}
