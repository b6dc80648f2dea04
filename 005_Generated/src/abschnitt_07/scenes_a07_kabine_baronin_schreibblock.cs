/*
 * Scene logic for the schreibblock view. Enter and leave are forwarded to the scene's own asset
 * with null data, and one transition enqueues seq01. Unlike the scenes that pass eventdata
 * through, these two actions drop it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_kabine_baronin_schreibblock : LogicBase
	{
		private void transition_transition3_action( object eventdata )
		{
			SendToAsset( "scenes_a07_kabine_baronin_schreibblock", "enter", null );
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "scenes_a07_kabine_baronin_schreibblock", "leave", null );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			// The only action here that neither sends a message nor touches a property.
			EnqueueSequence("scenes_a07_kabine_baronin_schreibblock", "seq01");
			
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
					
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				default:
					// Names other than the three transition actions give null.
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
