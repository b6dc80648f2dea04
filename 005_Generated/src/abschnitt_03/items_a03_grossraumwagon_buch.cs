/*
 * Handles items_a03_grossraumwagon_buch. Entry actions offer it for examine while it is in the
 * scene and for use while it is in inventory. Transitions pick it up, use it or place it at pos01,
 * and its one condition reads the krimi flag of tasks_persistent_01.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_03
{
	[Serializable]
	public class items_a03_grossraumwagon_buch : LogicBase 
		{
		#region Members

		#endregion // Members

		#region Methods

		
		private void entry_unexamined_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_buch", "examine");
			SetInteractionSequence("items_a03_grossraumwagon_buch", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a03_grossraumwagon_buch", "mouseOverText01");
		}
		
		/// <summary>
		/// In inventory the mode becomes use, and the examine sequence is swapped to
		/// examineSequence02, so examining the carried item plays a different sequence than in the
		/// scene.
		/// </summary>
		private void entry_inventory_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_buch", "use");
			SetInteractionSequence("items_a03_grossraumwagon_buch", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a03_grossraumwagon_buch", "mouseOverText02");
		}
		
		private void transition_undefined_action(Object eventdata)
		{
			RemoveFromScenes("items_a03_grossraumwagon_buch");
			AddItemToInventory("items_a03_grossraumwagon_buch");
		}
		
		private void transition_undefined2_action(Object eventdata)
		{
			UseItem("items_a03_grossraumwagon_buch");
		}
		
		private void transition_undefined4_action(Object eventdata)
		{
			SetLocation("items_a03_grossraumwagon_buch", "pos01");
		}
		
		/// <summary>
		/// True only while tasks_persistent_01.krimi is false: krimi false gives true, and krimi
		/// true gives false.
		/// </summary>
		private bool transition_undefined4_cond(Object eventdata)
		{
			return !GetProperty<bool>("tasks_persistent_01", "krimi");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "entry_unexamined_action":
				return new ActionDelegate(entry_unexamined_action);
			case "entry_inventory_action":
				return new ActionDelegate(entry_inventory_action);
			case "transition_undefined_action":
				return new ActionDelegate(transition_undefined_action);
			case "transition_undefined2_action":
				return new ActionDelegate(transition_undefined2_action);
			case "transition_undefined4_action":
				return new ActionDelegate(transition_undefined4_action);
			default:
				return null;
			}
		}

		/// <summary>
		/// The one condition name resolves to a delegate; any other name gives null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "transition_undefined4_cond":
				return new ConditionDelegate(transition_undefined4_cond);
			default:
				return null;
			}
		}

		#endregion // Methods
	}
}
