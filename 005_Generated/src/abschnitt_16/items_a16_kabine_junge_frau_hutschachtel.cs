/*
 * Sets up an examinable object with two handlers. The unexamined handler gives it examine mode,
 * its first examine sequence and a mouse-over text. The off handler sets the mode to none.
 * GetActionDelegate maps the two handler names to these methods and returns null for any other
 * name; GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_kabine_junge_frau_hutschachtel : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a16_kabine_junge_frau_hutschachtel", "examine");
			SetInteractionSequence("items_a16_kabine_junge_frau_hutschachtel", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a16_kabine_junge_frau_hutschachtel", "mouseOverText01");
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_kabine_junge_frau_hutschachtel", "none");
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
