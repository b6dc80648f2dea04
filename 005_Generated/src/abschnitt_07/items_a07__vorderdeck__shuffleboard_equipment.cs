/*
 * Drives an examinable item with two entry actions. One sets examine mode, examineSequence01 and
 * mouseOverText01, and the other sets the mode to none. Both are looked up by exact name in
 * GetActionDelegate, and GetConditionDelegate recognises no names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_a07__vorderdeck__shuffleboard_equipment : LogicBase
	{
		private void entry_unexamined_action( object eventdata )
		{
			SetInteractionMode( "items_a07__vorderdeck__shuffleboard_equipment", "examine" );
			SetInteractionSequence( "items_a07__vorderdeck__shuffleboard_equipment", "examine", "examineSequence01" );
			SetCurrentMouseOverText( "items_a07__vorderdeck__shuffleboard_equipment", "mouseOverText01" );
			
		}
		
		private void entry_off_action( object eventdata )
		{
			SetInteractionMode( "items_a07__vorderdeck__shuffleboard_equipment", "none" );
			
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
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				// No condition names are recognised, so every lookup here returns null.
				default:
					return null;
			}
		}
		#endregion
	}
}
