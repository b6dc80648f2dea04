/*
 * Sets up one examinable item: entry_unexamined_action puts it in examine mode with its first
 * examine sequence and first mouse-over text, and entry_off_action sets its mode to none.
 * GetActionDelegate hands out these two actions by name, and GetConditionDelegate offers no
 * conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_a07__kabine_ermittler_bettzeug : LogicBase
	{
		private void entry_unexamined_action( object eventdata )
		{
			SetInteractionMode( "items_a07__kabine_ermittler_bettzeug", "examine" );
			SetInteractionSequence( "items_a07__kabine_ermittler_bettzeug", "examine", "examineSequence01" );
			SetCurrentMouseOverText( "items_a07__kabine_ermittler_bettzeug", "mouseOverText01" );
			
		}
		
		private void entry_off_action( object eventdata )
		{
			SetInteractionMode( "items_a07__kabine_ermittler_bettzeug", "none" );
			
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
					
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
					
				default:
					// Any name other than the two handled ones gives null rather than throwing, so
					// a caller has to check the result.
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				default:
					return null;
			}
		}
		#endregion
	}
}
