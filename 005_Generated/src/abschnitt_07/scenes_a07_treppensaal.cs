/*
 * Scene logic for scenes_a07_treppensaal, the scene that items_starter switches to. Enter forwards
 * the received event data to the scene's own asset, while leave sends null. Three transitions
 * enqueue enterSequence01 to enterSequence03, one enqueues seq01, and one sends dialog to
 * characters_wachmann. GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_treppensaal : LogicBase
	{
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "scenes_a07_treppensaal", "enter", eventdata );
			
		}
		
		private void transition_transition5_action( object eventdata )
		{
			SendToAsset( "scenes_a07_treppensaal", "leave", null );
			
		}
		
		private void transition_transition6_action( object eventdata )
		{
			// The enter sequences do not follow the transition order: transition6 queues
			// enterSequence02, transition7 enterSequence01 and transition8 enterSequence03.
			EnqueueSequence("scenes_a07_treppensaal", "enterSequence02");
			
		}
		
		private void transition_transition7_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_treppensaal", "enterSequence01");
			
		}
		
		private void transition_transition8_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_treppensaal", "enterSequence03");
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_treppensaal", "seq01");
			
		}
		
		private void transition_transition3_action( object eventdata )
		{
			// Sends dialog to characters_wachmann with null data, the same pattern
			// kabine_ermittler uses for characters_ermittler.
			SendToAsset( "characters_wachmann", "dialog", null );
			
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
					
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
					
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
					
				case "transition_transition7_action":
					return new ActionDelegate(transition_transition7_action);
					
				case "transition_transition8_action":
					return new ActionDelegate(transition_transition8_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
					
				default:
					// Any name not listed above returns null.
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
