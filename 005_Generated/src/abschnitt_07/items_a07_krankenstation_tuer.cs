/*
 * Gives "items_a07_krankenstation_tuer" three leave states that differ only in the leave sequence.
 * "ex1_a" uses leaveSequence01, "State_2" leaveSequence02 and "leave2" leaveSequence03, and all
 * three set the mode "leave" and mouseOverText01. There is no "off" state and no condition. The
 * gummihandschuh logic in this document sends this asset the message "handschuh".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_tuer : LogicBase

	{
		private void entry_ex1_a_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tuer", "leave");
			
			SetInteractionSequence ("items_a07_krankenstation_tuer", "leave", "leaveSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_tuer", "mouseOverText01");
		}
		
		private void entry_State_2_action(object eventdata)
		{
			
			// Mode and label are repeated in each state, so each state sets them on its own,
			// whichever state came before.
			SetInteractionMode ("items_a07_krankenstation_tuer", "leave");
			
			SetInteractionSequence ("items_a07_krankenstation_tuer", "leave", "leaveSequence02");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_tuer", "mouseOverText01");
		}
		
		private void entry_leave2_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tuer", "leave");
			
			SetInteractionSequence ("items_a07_krankenstation_tuer", "leave", "leaveSequence03");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_tuer", "mouseOverText01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_ex1_a_action": return entry_ex1_a_action;
			case "entry_State_2_action": return entry_State_2_action;
			case "entry_leave2_action": return entry_leave2_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
