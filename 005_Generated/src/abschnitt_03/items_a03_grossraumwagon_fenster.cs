/*
 * Sets how items_a03_grossraumwagon_fenster can be interacted with in each state. It has entry
 * actions only, with no transitions and no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_03
{
	[Serializable]
	public class items_a03_grossraumwagon_fenster : LogicBase 
	{
		#region Members

		#endregion // Members

		#region Methods

		
		/// <summary>
		/// Has the same effect as entry_off_action: the interaction mode becomes none.
		/// </summary>
		private void entry_tmp_off_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_fenster", "none");
		}
		
		/// <summary>
		/// Changes only the examine sequence, to examineSequence02. Mode and mouse-over text stay
		/// as set before, e.g. examine and mouseOverText01 after entry_unexamined_action.
		/// </summary>
		private void entry_examined_action(Object eventdata)
		{
			SetInteractionSequence("items_a03_grossraumwagon_fenster", "examine", "examineSequence02");
		}
		
		private void entry_unexamined_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_fenster", "examine");
			SetInteractionSequence("items_a03_grossraumwagon_fenster", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a03_grossraumwagon_fenster", "mouseOverText01");
		}
		
		/// <summary>
		/// Turns examine mode back on with examineSequence03 without touching the mouse-over text,
		/// so it also re-enables examining after either off state.
		/// </summary>
		private void entry_lok_geloest_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_fenster", "examine");
			SetInteractionSequence("items_a03_grossraumwagon_fenster", "examine", "examineSequence03");
		}
		
		private void entry_off_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_fenster", "none");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "entry_tmp_off_action":
				return new ActionDelegate(entry_tmp_off_action);
			case "entry_examined_action":
				return new ActionDelegate(entry_examined_action);
			case "entry_unexamined_action":
				return new ActionDelegate(entry_unexamined_action);
			case "entry_lok_geloest_action":
				return new ActionDelegate(entry_lok_geloest_action);
			case "entry_off_action":
				return new ActionDelegate(entry_off_action);
			default:
				return null;
			}
		}

		/// <summary>
		/// No condition delegates exist; every name returns null.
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
