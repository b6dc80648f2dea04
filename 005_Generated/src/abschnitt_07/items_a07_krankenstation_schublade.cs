/*
 * Drives "items_a07_krankenstation_schublade" with two states, "unexamined" and "off", which
 * GetActionDelegate resolves by exact name. No conditions exist.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_schublade : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			// The mode is "use", yet both the use and the examine sequences are filled, so each
			// slot already holds its first sequence whichever mode is set later.
			SetInteractionMode ("items_a07_krankenstation_schublade", "use");
			
			SetInteractionSequence ("items_a07_krankenstation_schublade", "use", "useSequence01");
			
			SetInteractionSequence ("items_a07_krankenstation_schublade", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_schublade", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_schublade", "none");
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
