/*
 * Gives "items_a07_krankenstation_muelleimer" two states. The first sets the mode to "examine"
 * with the first examine sequence and mouse-over text. "off" sets the mode to "none" and leaves
 * the sequence and text as they were. GetActionDelegate returns these by exact name and null
 * otherwise, and there are no conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_muelleimer : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_muelleimer", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_muelleimer", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_muelleimer", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_muelleimer", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_off_action": return entry_off_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
