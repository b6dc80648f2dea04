/*
 * Presents items_a03_grossraumwagon_tuer_zum_salonwagen as a leave target and switches to
 * scenes_a03_salonwagen when its transition action runs.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_03
{
	[Serializable]
	public class items_a03_grossraumwagon_tuer_zum_salonwagen : LogicBase 
		{
		#region Members

		#endregion // Members

		#region Methods

		
		/// <summary>
		/// The single entry action puts the item in leave mode; no other mode is set anywhere in
		/// this class.
		/// </summary>
		private void entry_State__action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_tuer_zum_salonwagen", "leave");
			SetInteractionSequence("items_a03_grossraumwagon_tuer_zum_salonwagen", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a03_grossraumwagon_tuer_zum_salonwagen", "mouseOverText01");
		}
		
		/// <summary>
		/// Changes the scene only; no inventory entry or property is touched.
		/// </summary>
		private void transition_transition_action(Object eventdata)
		{
			GoToScene("scenes_a03_salonwagen");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "entry_State__action":
				return new ActionDelegate(entry_State__action);
			case "transition_transition_action":
				return new ActionDelegate(transition_transition_action);
			default:
				return null;
			}
		}

		/// <summary>
		/// Always null, because no conditions exist.
		/// </summary>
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
