/*
 * Gives a scenery item the same two-state pattern as the bettzeug item: one entry action makes it
 * examinable with examineSequence01 and mouseOverText01, and the other sets its mode to none.
 * Actions are returned by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_a07__vorderdeck__meer : LogicBase
	{
		private void entry_unexamined_action( object eventdata )
		{
			SetInteractionMode( "items_a07__vorderdeck__meer", "examine" );
			SetInteractionSequence( "items_a07__vorderdeck__meer", "examine", "examineSequence01" );
			SetCurrentMouseOverText( "items_a07__vorderdeck__meer", "mouseOverText01" );
			
		}
		
		private void entry_off_action( object eventdata )
		{
			SetInteractionMode( "items_a07__vorderdeck__meer", "none" );
			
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
					// Unknown or misspelled names give null, so a typo in a delegate name fails
					// quietly here.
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
