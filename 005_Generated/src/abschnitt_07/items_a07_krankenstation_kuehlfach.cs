/*
 * Gives "items_a07_krankenstation_kuehlfach" three states with content. The first makes it
 * examinable with the first examine sequence and label. "use1" fills the use slot with
 * "useSequence01" and shows the second label, and "ex2" switches the examine slot to
 * "useSequence02" with the third label. "off" sets the mode to "none", and callbacks are resolved
 * by exact name with no conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_kuehlfach : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_kuehlfach", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_kuehlfach", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_kuehlfach", "mouseOverText01");
		}

		private void entry_use1_action(object eventdata)
		{
			
			// This state does not touch the mode; only the use sequence and the label change.
			SetInteractionSequence ("items_a07_krankenstation_kuehlfach", "use", "useSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_kuehlfach", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_kuehlfach", "none");
		}

		private void entry_ex2_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_krankenstation_kuehlfach", "examine", "useSequence02");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_kuehlfach", "mouseOverText03");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_use1_action": return entry_use1_action;
			case "entry_off_action": return entry_off_action;
			case "entry_ex2_action": return entry_ex2_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
