/*
 * Two states for "items_a07_krankenstation_rollstuhl": entering "unexamined" makes it examinable
 * with examineSequence01 and mouseOverText01, and entering "off" only sets the mode to "none". Any
 * other name passed to GetActionDelegate, and every name passed to GetConditionDelegate, yields
 * null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_rollstuhl : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_rollstuhl", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_rollstuhl", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_rollstuhl", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_rollstuhl", "none");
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
