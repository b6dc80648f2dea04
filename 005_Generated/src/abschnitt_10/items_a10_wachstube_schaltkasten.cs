/*
 * Drives items_a10_wachstube_schaltkasten through an off state, three use states and an examine
 * state. The first use entry sets its use and examine sequences and registers two used-by items,
 * each with its own sequence and conditioned mouse-over text. A condition matches when the item
 * applied is items_a10_wachstube_schluessel. A transition then sends schatzkammer to
 * tasks_abschnitt_10. Handlers and the condition are looked up by name.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_schaltkasten : LogicBase
	{
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_schaltkasten", "none");
		}
		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_schaltkasten", "use");
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "use", "useSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_schaltkasten", "mouseOverText02");
			// Sets the use and examine sequences separately, so each interaction type has its own
			// sequence in this state.
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "examine", "examineSequence01");
			// Each used-by slot takes three calls: add it to the interaction list, bind its
			// sequence, then set the mouse-over text keyed to that slot. usedByItem02 repeats this
			// with its own names.
			AddItemToInteractionList("items_a10_wachstube_schaltkasten", "usedByItem01");
			SetUsedByInteractionSequence("items_a10_wachstube_schaltkasten", "usedByItem01", "usedBySequence01_01");
			// The text is conditioned on usedByItem01, and the final argument is passed as null.
			SetCurrentMouseOverTextConditioned("items_a10_wachstube_schaltkasten", "usedByMo01_01", "usedByItem01", null);
			AddItemToInteractionList("items_a10_wachstube_schaltkasten", "usedByItem02");
			SetUsedByInteractionSequence("items_a10_wachstube_schaltkasten", "usedByItem02", "usedBySequence02_01");
			SetCurrentMouseOverTextConditioned("items_a10_wachstube_schaltkasten", "usedByMo02_01", "usedByItem02", null);
		}
		private void entry_use2_action(object eventdata)
		{
			// Changes only the use sequence. The mode, text and used-by entries from
			// entry_use1_action remain.
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "use", "useSequence02");
		}
		private void entry_use3_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_schaltkasten", "use");
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "use", "useSequence03");
			// Sets mode, both sequences and text itself, so it does not rely on entry_use1_action
			// for those. It registers no used-by items.
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a10_wachstube_schaltkasten", "mouseOverText02");
		}
		private void entry_ex3_action(object eventdata)
		{
			// Switches to examine mode with examineSequence03, keeping mouseOverText02.
			SetInteractionMode("items_a10_wachstube_schaltkasten", "examine");
			SetInteractionSequence("items_a10_wachstube_schaltkasten", "examine", "examineSequence03");
			SetCurrentMouseOverText("items_a10_wachstube_schaltkasten", "mouseOverText02");
		}
		private void transition_transition5_action(object eventdata)
		{
			// Sends schatzkammer to the task asset. items_a10_holzstange separately raises its own
			// property of the same name.
			SendToAsset("tasks_abschnitt_10", "schatzkammer");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_use1_action":
					return new ActionDelegate(entry_use1_action);
				case "entry_use2_action":
					return new ActionDelegate(entry_use2_action);
				case "entry_use3_action":
					return new ActionDelegate(entry_use3_action);
				case "entry_ex3_action":
					return new ActionDelegate(entry_ex3_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_transition3_cond":
					return new ConditionDelegate(transition_transition3_cond);
				default:
					return null;
			}
		}
		private bool transition_transition3_cond(object eventdata)
		{
			// The cast expects a string or null. Null compares unequal and gives false, and a
			// non-string throws InvalidCastException. Applying items_a10_wachstube_schluessel
			// gives true, and any other item name gives false.
			return (string)eventdata == "items_a10_wachstube_schluessel";
		}
	}
}
