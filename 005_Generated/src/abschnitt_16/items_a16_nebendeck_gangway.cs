/*
 * Sets up the gangway as an examine-only object. Its unexamined handler sets examine mode, the
 * first examine sequence and a mouse-over text. Its off handler sets the mode to none.
 * GetActionDelegate returns these two methods by name and null otherwise, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_nebendeck_gangway : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a16_nebendeck_gangway", "examine");
			SetInteractionSequence("items_a16_nebendeck_gangway", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a16_nebendeck_gangway", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_nebendeck_gangway", "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": return entry_unexamined_action;
				case "entry_off_action": return entry_off_action;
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
