/*
 * Drives "items_a07_nebendeck_gangway". "unexamined" sets the mode "examine" with the first
 * sequence and mouse-over text, "examine" switches only the examine sequence to the second, and
 * "off" sets the mode "none". Callbacks are looked up by exact name, and no conditions exist.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_nebendeck_gangway : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_nebendeck_gangway", "examine");
			
			SetInteractionSequence ("items_a07_nebendeck_gangway", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_nebendeck_gangway", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_nebendeck_gangway", "none");
		}

		private void entry_examine_action(object eventdata)
		{
			
			// The mode and label stay as an earlier state set them.
			SetInteractionSequence ("items_a07_nebendeck_gangway", "examine", "examineSequence02");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_off_action": return entry_off_action;
			case "entry_examine_action": return entry_examine_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
