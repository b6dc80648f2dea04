/*
 * Controls a pickable scene object that moves from examine mode to take mode and can be cleared
 * from play. The off method disables interaction and also removes the object from the inventory.
 * The condition is true only while the krimi flag on tasks_persistent_01 is false, and the paired
 * action places the object at pos01. Actions and the one condition are handed out by name, and any
 * other name gives null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_krimi : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_krimi", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_krimi", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_krimi", "mouseOverText01");
		}

		private void entry_takeable_action(object eventdata)
		{
			// Take mode comes with its own take sequence and the second hover text, which replaces
			// mouseOverText01 from the examine state.
			SetInteractionMode("items_a13_grossraumwagon_krimi", "take");
			SetInteractionSequence("items_a13_grossraumwagon_krimi", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_krimi", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_krimi", "none");
			RemoveItemFromInventory("items_a13_grossraumwagon_krimi");
		}

		private void transition_undefined4_action(object eventdata)
		{
			// This has no check of its own; any guard comes from the condition that shares its
			// transition name.
			SetLocation("items_a13_grossraumwagon_krimi", "pos01");
		}

		private bool transition_undefined4_cond(object eventdata)
		{
			// The flag is read as a bool and negated: a flag of false gives true, a flag of true
			// gives false.
			return !GetProperty<bool>("tasks_persistent_01", "krimi");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_takeable_action": return new ActionDelegate(entry_takeable_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
				case "transition_undefined4_action": return new ActionDelegate(transition_undefined4_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_undefined4_cond": return new ConditionDelegate(transition_undefined4_cond);
			}
			return null;
		}
	}
}
