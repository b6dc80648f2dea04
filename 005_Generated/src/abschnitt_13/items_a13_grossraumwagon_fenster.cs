/*
 * Gives the wagon window an unexamined state with examine mode, its first examine sequence and
 * text, and an off state that sets mode none.
 */
using System;

namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_fenster : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_fenster", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_fenster", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_fenster", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_fenster", "none");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return entry_unexamined_action;
				case "entry_off_action": return entry_off_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions are defined, so every name returns null.
			return null;
		}
	}
}
