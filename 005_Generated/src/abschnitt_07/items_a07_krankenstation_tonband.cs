/*
 * Drives "items_a07_krankenstation_tonband". On entering "auf_schrank" it becomes usable with the
 * first label and examine sequence. One transition calls UseItem on it, and another moves it to
 * "pos01". "off" sets the mode to "none" and takes it out of the inventory. The tonbandgeraet
 * logic in this document compares its event data with this item's id.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_tonband : LogicBase

	{
		private void entry_auf_schrank_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tonband", "use");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_tonband", "mouseOverText01");
			
			SetInteractionSequence ("items_a07_krankenstation_tonband", "examine", "examineSequence01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tonband", "none");
			
			// The inventory removal sits in the "off" entry alongside the mode change, so reaching
			// "off" takes the item out of the inventory too.
			RemoveItemFromInventory ("items_a07_krankenstation_tonband");
		}

		private void transition_undefined_action(object eventdata)
		{
			
			UseItem ("items_a07_krankenstation_tonband");
		}

		private void transition_undefined2_action(object eventdata)
		{
			
			SetLocation ("items_a07_krankenstation_tonband", "pos01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_auf_schrank_action": return entry_auf_schrank_action;
			case "entry_off_action": return entry_off_action;
			case "transition_undefined_action": return transition_undefined_action;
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
