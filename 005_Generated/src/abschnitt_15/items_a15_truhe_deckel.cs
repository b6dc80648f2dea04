// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Chest lid with unexamined, examined, offen and off states. Each active state puts the same
	/// sequence on both use and examine, so either interaction plays it.
	/// </summary>
	[Serializable]
	public class items_a15_truhe_deckel : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Besides useSequence02, this sets the property versuch to true. entry_unexamined_action
		/// sets no property.
		/// </summary>
		private void entry_examined_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_deckel","use");
			SetInteractionSequence("items_a15_truhe_deckel","use","useSequence02");
			SetInteractionSequence("items_a15_truhe_deckel","examine","useSequence02");
			SetCurrentMouseOverText("items_a15_truhe_deckel","mouseOverText01");
			SetProperty("items_a15_truhe_deckel","versuch",true);
		}
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_deckel","use");
			SetInteractionSequence("items_a15_truhe_deckel","use","useSequence01");
			SetInteractionSequence("items_a15_truhe_deckel","examine","useSequence01");
			SetCurrentMouseOverText("items_a15_truhe_deckel","mouseOverText01");
		}
		/// <summary>
		/// Installs useSequence03 and sets the property offen to true. The schloss asset sends
		/// "offen" to this asset once the knife is used on it.
		/// </summary>
		private void entry_offen_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_deckel","use");
			SetInteractionSequence("items_a15_truhe_deckel","use","useSequence03");
			SetInteractionSequence("items_a15_truhe_deckel","examine","useSequence03");
			SetCurrentMouseOverText("items_a15_truhe_deckel","mouseOverText01");
			SetProperty("items_a15_truhe_deckel","offen",true);
		}
		/// <summary>
		/// Only the mode changes; the properties set earlier are left as they are.
		/// </summary>
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_truhe_deckel","none");
		}

		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_examined_action":
				return entry_examined_action;
			case "entry_unexamined_action":
				return entry_unexamined_action;
			case "entry_offen_action":
				return entry_offen_action;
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
