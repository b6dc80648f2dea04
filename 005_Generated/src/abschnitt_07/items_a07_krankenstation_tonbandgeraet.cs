/*
 * Drives "items_a07_krankenstation_tonbandgeraet" through "unexamined", "examined", "ex3" and
 * "off", and reports "tonband_gehoert" to "tasks_persistent_07" through one transition. The first
 * state makes it examinable and registers "usedByItem01" with its sequence and mouse-over text,
 * and the later states only swap the examine sequence. GetConditionDelegate resolves one
 * condition, transition_undefined1_cond, whose name matches that of the reporting action.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_krankenstation_tonbandgeraet : LogicBase

	{
		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tonbandgeraet", "none");
		}

		private void entry_examined_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_krankenstation_tonbandgeraet", "examine", "examineSequence02");
		}

		private void entry_unexamined_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_krankenstation_tonbandgeraet", "examine");
			
			SetInteractionSequence ("items_a07_krankenstation_tonbandgeraet", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_krankenstation_tonbandgeraet", "mouseOverText01");
			
			// Registered only here, on entering "unexamined"; no callback in this class removes
			// it.
			AddItemToInteractionList ("items_a07_krankenstation_tonbandgeraet", "usedByItem01");
			
			SetUsedByInteractionSequence ("items_a07_krankenstation_tonbandgeraet", "usedByItem01", "usedBySequence01_01");
			
			SetCurrentMouseOverTextConditioned ("items_a07_krankenstation_tonbandgeraet", "usedByMo01_01", "usedByItem01");
		}

		private void entry_ex3_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_krankenstation_tonbandgeraet", "examine", "examineSequence03");
		}

		private void transition_undefined1_action(object eventdata)
		{
			
			SendToAsset ("tasks_persistent_07", "tonband_gehoert");
		}

		private bool transition_undefined1_cond(object eventdata)
		{
			// The event data is cast to string, so a non-string payload throws
			// InvalidCastException, and null compares false. For example,
			// "items_a07_krankenstation_tonband", the id used by the tonband logic in this
			// document, gives true, while "items_a07_krankenstation_tuer" gives false.
			return (string) eventdata=="items_a07_krankenstation_tonband";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_off_action": return entry_off_action;
			case "entry_examined_action": return entry_examined_action;
			case "entry_unexamined_action": return entry_unexamined_action;
			case "entry_ex3_action": return entry_ex3_action;
			case "transition_undefined1_action": return transition_undefined1_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// Uses the same exact, case-sensitive match as GetActionDelegate, through a local copy
			// of the name.
			string __as = delegateName;
			if (__as == "transition_undefined1_cond") {
				return transition_undefined1_cond;
			}
			return null;
		}
	}
}
