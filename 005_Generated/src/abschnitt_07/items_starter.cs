/*
 * Sets up a door item that offers a leave interaction with leaveSequence01 and mouseOverText01,
 * and whose only transition action changes to scenes_a07_treppensaal. The scene is named by a
 * fixed string, so it must match that scene asset's name exactly.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_starter : LogicBase
	{
		private void entry_door_action( object eventdata )
		{
			SetInteractionMode( "items_starter", "leave" );
			SetInteractionSequence( "items_starter", "leave", "leaveSequence01" );
			SetCurrentMouseOverText( "items_starter", "mouseOverText01" );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			GoToScene( "scenes_a07_treppensaal" );
			
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return new ActionDelegate(entry_door_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				default:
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
