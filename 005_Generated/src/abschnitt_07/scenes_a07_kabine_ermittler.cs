/*
 * Scene logic for scenes_a07_kabine_ermittler, with nine transition actions and no conditions.
 * Transition14 forwards enter with the received event data, and transition13 sends leave with
 * null. Transition4 sends dialog to characters_ermittler, and the others enqueue seq01 to seq05.
 * undefined1 both queues seq04 and sends final-stage messages to two topic assets.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_kabine_ermittler : LogicBase
	{
		private void transition_transition13_action( object eventdata )
		{
			SendToAsset( "scenes_a07_kabine_ermittler", "leave", null );
			
		}
		
		private void transition_transition14_action( object eventdata )
		{
			// Enter passes eventdata on while leave passes null, so only enter carries the
			// caller's data to the asset.
			SendToAsset( "scenes_a07_kabine_ermittler", "enter", eventdata );
			
		}
		
		private void transition_transition3_action( object eventdata )
		{
			// transition3 and transition6 both queue seq03, so two different transitions lead to
			// the same sequence.
			EnqueueSequence("scenes_a07_kabine_ermittler", "seq03");
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "characters_ermittler", "dialog", null );
			
		}
		
		private void transition_transition5_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_kabine_ermittler", "seq01");
			
		}
		
		private void transition_transition6_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_kabine_ermittler", "seq03");
			
		}
		
		private void transition_transition8_action( object eventdata )
		{
            EnqueueSequence("scenes_a07_kabine_ermittler", "seq05");
			
		}
		
		private void transition_undefined1_action( object eventdata )
		{
            EnqueueSequence("scenes_a07_kabine_ermittler", "seq04");
			// Both topic messages are sent after seq04 is queued. Their names, activate_final and
			// schlafmittel_final_aktivieren, are plain strings and must match what those topic
			// assets handle.
			SendToAsset( "topics_ermittler_top_a07_ermittler_tatwaffe_projektil_erstmalig", "activate_final", null );
            SendToAsset("topics_ermittler_top_a07_ermittler_schlafmittel", "schlafmittel_final_aktivieren", null);
			
		}
		
		private void transition_transition11_action( object eventdata )
		{
            EnqueueSequence("scenes_a07_kabine_ermittler", "seq02");
			
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition13_action":
					return new ActionDelegate(transition_transition13_action);
					
				case "transition_transition14_action":
					return new ActionDelegate(transition_transition14_action);
					
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
					
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
					
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
					
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
					
				case "transition_transition8_action":
					return new ActionDelegate(transition_transition8_action);
					
				case "transition_undefined1_action":
					return new ActionDelegate(transition_undefined1_action);
					
				case "transition_transition11_action":
					return new ActionDelegate(transition_transition11_action);
					
				default:
					// The switch matches names exactly and case-sensitively; anything else gives
					// null.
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
