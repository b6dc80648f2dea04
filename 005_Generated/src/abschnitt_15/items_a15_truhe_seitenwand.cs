// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Side wall with two states: unexamined gives mode "use" with useSequence01 and
	/// mouseOverText01, and off sets the mode to "none".
	/// </summary>
	[Serializable]
	public class items_a15_truhe_seitenwand : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_seitenwand","use");
			SetInteractionSequence("items_a15_truhe_seitenwand","use","useSequence01");
			SetCurrentMouseOverText("items_a15_truhe_seitenwand","mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_seitenwand","none");
		}

		/// <summary>
		/// Returns the two entry handlers by name, or null otherwise.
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
