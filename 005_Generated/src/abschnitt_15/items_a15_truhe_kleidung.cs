// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Clothing logic. use1 gives mode "use" with useSequence01 and mouseOverText01, and off sets
	/// the mode to "none".
	/// </summary>
	[Serializable]
	public class items_a15_truhe_kleidung : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_kleidung","use");
			SetInteractionSequence("items_a15_truhe_kleidung","use","useSequence01");
			SetCurrentMouseOverText("items_a15_truhe_kleidung","mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_kleidung","none");
		}

		/// <summary>
		/// Returns the two entry handlers by name, or null otherwise.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_use1_action":
				return entry_use1_action;
			case "entry_off_action":
				return entry_off_action;
			}
			return null;
		}
		 
		/// <summary>
		/// No conditions are defined, so every lookup returns null.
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
