/*
 * Drives "items_a07_krankenstation_gummihandschuh". The first state makes it examinable with the
 * first sequence and label, "examined" moves to the second sequence, and "off" sets the mode to
 * "none". One transition places it at "pos01" and sends the message "handschuh" to the asset
 * "items_a07_krankenstation_tuer", whose own callbacks appear in this document.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_gummihandschuh : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_gummihandschuh", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_gummihandschuh", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_gummihandschuh", "mouseOverText01");
		}

		private void entry_examined_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_krankenstation_gummihandschuh", "examine", "examineSequence02");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_gummihandschuh", "none");
		}

		private void transition_undefined2_action(object eventdata)
		{
			
			// The location is set first, so the item is already at "pos01" when the message to the
			// door asset goes out.
			SetLocation ("items_a07_krankenstation_gummihandschuh", "pos01");
			
			SendToAsset ("items_a07_krankenstation_tuer", "handschuh");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_examined_action": return entry_examined_action;
			case "entry_off_action": return entry_off_action;
			case "transition_undefined2_action": return transition_undefined2_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
