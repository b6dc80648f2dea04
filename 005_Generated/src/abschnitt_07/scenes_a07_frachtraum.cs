/*
 * Scene logic for scenes_a07_frachtraum. Two transitions forward enter and leave to the scene's
 * own asset and pass the received event data through unchanged. A third plays seq01 and sends
 * frachtraum to characters_ohi, and a fourth enqueues seq02. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_frachtraum : LogicBase
	{
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "scenes_a07_frachtraum", "enter", eventdata );
			
		}
		
		private void transition_transition5_action( object eventdata )
		{
			SendToAsset( "scenes_a07_frachtraum", "leave", eventdata );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
            // This transition calls PlaySequence, while transition3 uses EnqueueSequence. The
            // character message is sent after the sequence call.
            PlaySequence("scenes_a07_frachtraum", "seq01");
			SendToAsset( "characters_ohi", "frachtraum", null );
            
			
		}
		
		private void transition_transition3_action( object eventdata )
		{
            EnqueueSequence("scenes_a07_frachtraum", "seq02");
			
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
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
					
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
