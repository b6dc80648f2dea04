/*
 * Holds the action callbacks for "items_a07_kabine_ermittler_zerbrochene_spritze", handed out by
 * exact name through GetActionDelegate. The first state makes it examinable with the first
 * sequence and label. "State_" swaps only the examine sequence to the second, and "off" sets the
 * mode to "none".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_kabine_ermittler_zerbrochene_spritze : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_kabine_ermittler_zerbrochene_spritze", "examine");
			
			SetInteractionSequence ("items_a07_kabine_ermittler_zerbrochene_spritze", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_kabine_ermittler_zerbrochene_spritze", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_kabine_ermittler_zerbrochene_spritze", "none");
		}

		private void entry_State__action(object eventdata)
		{
			
			// Mode and mouse-over text are left as an earlier state set them.
			SetInteractionSequence ("items_a07_kabine_ermittler_zerbrochene_spritze", "examine", "examineSequence02");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_off_action": return entry_off_action;
			case "entry_State__action": return entry_State__action;
			}
			// Unknown names, including null, get null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
