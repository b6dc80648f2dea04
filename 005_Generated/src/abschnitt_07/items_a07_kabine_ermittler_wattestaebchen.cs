/*
 * Gives the item "items_a07_kabine_ermittler_wattestaebchen" its interaction settings through
 * private action callbacks that GetActionDelegate hands out by exact name. Every callback passes
 * the same item id, so renaming the asset means changing each string. Picking the item up moves it
 * from the scenes into the inventory. One transition switches the "blut" property and the
 * "mitBlut" visual state. The "mit_blut" and "ohne_blut" entries register the "usedByItem01"
 * interaction under different conditions, and "ex4" withdraws it.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class items_a07_kabine_ermittler_wattestaebchen : LogicBase

	{
		private void entry_unexamined_action(object eventdata)
		{
			
			// The mode is set first, then the examine sequence and the label, all taken from the
			// first set of resources.
			SetInteractionMode ("items_a07_kabine_ermittler_wattestaebchen", "examine");
			
			SetInteractionSequence ("items_a07_kabine_ermittler_wattestaebchen", "examine", "examineSequence01");
			
			SetCurrentMouseOverText ("items_a07_kabine_ermittler_wattestaebchen", "mouseOverText01");
		}

		private void entry_inventory_action(object eventdata)
		{
			
			// In the inventory the mode becomes "use" with the use sequence "none", and the
			// examine sequence and label keep whatever an earlier state set.
			SetInteractionMode ("items_a07_kabine_ermittler_wattestaebchen", "use");
			
			SetInteractionSequence ("items_a07_kabine_ermittler_wattestaebchen", "use", "none");
		}

		private void entry_mit_blut_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_kabine_ermittler_wattestaebchen", "examine", "examineSequence03");
			
			SetCurrentMouseOverText ("items_a07_kabine_ermittler_wattestaebchen", "mouseOverText03");
			
			// The same "usedByItem01" entry is registered twice under the "mit_blut" key, once per
			// condition. The next two calls pair usedBySequence01_02 with "no_liquid" and
			// usedBySequence01_01 with "fluessigkeit".
			AddItemToInteractionListConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "mit_blut", "no_liquid");
			
			AddItemToInteractionListConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "mit_blut", "fluessigkeit");
			
			SetUsedByInteractionSequenceConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "usedBySequence01_02", "mit_blut", "no_liquid");
			
			SetUsedByInteractionSequenceConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "usedBySequence01_01", "mit_blut", "fluessigkeit");
			
			// The mouse-over text goes through the unconditioned call here, where the "ohne_blut"
			// entry uses the conditioned one.
			SetCurrentMouseOverTextCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByMo01_02", "usedByItem01");
		}

		private void entry_ohne_blut_action(object eventdata)
		{
			
			SetInteractionSequence ("items_a07_kabine_ermittler_wattestaebchen", "examine", "examineSequence02");
			
			SetCurrentMouseOverText ("items_a07_kabine_ermittler_wattestaebchen", "mouseOverText02");
			
			// Only the "fluessigkeit" condition is registered in this state, so "usedByItem01"
			// gets one sequence, 01_03, and one mouse-over text, 01_01.
			AddItemToInteractionListConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "ohne_blut", "fluessigkeit");
			
			SetUsedByInteractionSequenceConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01", "usedBySequence01_03", "ohne_blut", "fluessigkeit");
			
			SetCurrentMouseOverTextConditionedCrossreferenced ("items_a07_kabine_ermittler_wattestaebchen", "usedByMo01_01", "usedByItem01", "ohne_blut", "fluessigkeit");
		}

		private void entry_off_action(object eventdata)
		{
			
			SetInteractionMode ("items_a07_kabine_ermittler_wattestaebchen", "none");
			
			// Setting the mode to "none" and dropping the item from the inventory happen together
			// on entering "off".
			RemoveItemFromInventory ("items_a07_kabine_ermittler_wattestaebchen");
		}

		private void entry_ex4_action(object eventdata)
		{
			
			// Withdraws the interaction entry that the "mit_blut" and "ohne_blut" states register,
			// then moves the examine sequence and label on to the fourth set.
			RemoveItemFromInteractionList ("items_a07_kabine_ermittler_wattestaebchen", "usedByItem01");
			
			SetInteractionSequence ("items_a07_kabine_ermittler_wattestaebchen", "examine", "examineSequence04");
			
			SetCurrentMouseOverText ("items_a07_kabine_ermittler_wattestaebchen", "mouseOverText04");
		}

		private void transition_transition_action(object eventdata)
		{
			
			// Pick-up takes two steps: the id is taken out of the scenes and then added to the
			// inventory.
			RemoveFromScenes ("items_a07_kabine_ermittler_wattestaebchen");
			
			AddItemToInventory ("items_a07_kabine_ermittler_wattestaebchen");
		}

		private void transition_transition5_action(object eventdata)
		{
			
			UseItem ("items_a07_kabine_ermittler_wattestaebchen");
		}

		private void transition_transition3_action(object eventdata)
		{
			// The "blut" flag and the "mitBlut" visual state are written on the same transition,
			// so they change together.
			SetProperty("items_a07_kabine_ermittler_wattestaebchen" , "blut", true);
			
			SetVisualState ("items_a07_kabine_ermittler_wattestaebchen", "mitBlut");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Names are compared with ordinal, case-sensitive string equality. Any name not
			// matched below, including null, falls through to null.
			if (delegateName == "entry_unexamined_action") {
				return entry_unexamined_action;
			}
			if (delegateName == "entry_inventory_action") {
				return entry_inventory_action;
			}
			if (delegateName == "entry_mit_blut_action") {
				return entry_mit_blut_action;
			}
			if (delegateName == "entry_ohne_blut_action") {
				return entry_ohne_blut_action;
			}
			if (delegateName == "entry_off_action") {
				return entry_off_action;
			}
			if (delegateName == "entry_ex4_action") {
				return entry_ex4_action;
			}
			if (delegateName == "transition_transition_action") {
				return transition_transition_action;
			}
			if (delegateName == "transition_transition5_action") {
				return transition_transition5_action;
			}
			if (delegateName == "transition_transition3_action") {
				return transition_transition3_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// This class defines no condition methods, so every lookup returns null.
			return null;
		}
	}
}
