/*
 * Sets up a door that can only be examined. The unexamined handler sets examine mode, the first
 * examine sequence and a mouse-over text. The off handler sets the mode to none.
 * entry_State__action swaps in the second examine sequence and keeps the mode and text. All three
 * are reached through GetActionDelegate; no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_oberdeck_tuer : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_tuer", "examine");
			SetInteractionSequence("items_a16_oberdeck_tuer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a16_oberdeck_tuer", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_tuer", "none");
		}
		/// <summary>
		/// The handler name contains a double underscore and must be looked up exactly as written.
		/// </summary>
		void entry_State__action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_tuer", "examine", "examineSequence02");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": return entry_unexamined_action;
				case "entry_off_action": return entry_off_action;
				case "entry_State__action": return entry_State__action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				default: return null;
			}
		}
	}

}
