/*
 * Configures items_a03_grossraumwagon_notbremse for examine, use or no interaction, and its one
 * transition records that it was pulled by setting the item's own gezogen property.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_03
{
	[Serializable]
	public class items_a03_grossraumwagon_notbremse : LogicBase 
		{
		#region Members

		#endregion // Members

		#region Methods

		
		/// <summary>
		/// Use mode binds useSequence01 together with examineSequence01 and mouseOverText02,
		/// whereas entry_ex3_action uses examineSequence02 with mouseOverText01.
		/// </summary>
		private void entry_use_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_notbremse", "use");
			SetInteractionSequence("items_a03_grossraumwagon_notbremse", "use", "useSequence01");
			SetInteractionSequence("items_a03_grossraumwagon_notbremse", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a03_grossraumwagon_notbremse", "mouseOverText02");
		}
		
		private void entry_ex3_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_notbremse", "examine");
			SetInteractionSequence("items_a03_grossraumwagon_notbremse", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a03_grossraumwagon_notbremse", "mouseOverText01");
		}
		
		private void entry_off_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_notbremse", "none");
		}
		
		/// <summary>
		/// Writes gezogen = true on this item. Nothing in this class sets it back to false, so
		/// within this code it stays true once written.
		/// </summary>
		private void transition_transition_action(Object eventdata)
		{
			SetProperty("items_a03_grossraumwagon_notbremse", "gezogen", true);
		}
		/// <summary>
		/// Unknown or null names return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "entry_use_action":
				return new ActionDelegate(entry_use_action);
			case "entry_ex3_action":
				return new ActionDelegate(entry_ex3_action);
			case "entry_off_action":
				return new ActionDelegate(entry_off_action);
			case "transition_transition_action":
				return new ActionDelegate(transition_transition_action);
			default:
				return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			default:
				return null;
			}
		}

		#endregion // Methods
	}
}
