/*
 * Scene logic for scenes_a07_oberdeck. Enter and leave are sent to its own asset with the received
 * event data, seq01 is enqueued on one transition and seq02 on another. The seq02 transition has a
 * condition that holds only when the event data is the string scenes_a07_nebendeck, the
 * counterpart of the nebendeck scene's guard on scenes_a07_oberdeck.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_oberdeck : LogicBase
	{
		private void transition_transition5_action( object eventdata )
		{
			SendToAsset( "scenes_a07_oberdeck", "enter", eventdata );
			
		}
		
		private void transition_transition6_action( object eventdata )
		{
			SendToAsset( "scenes_a07_oberdeck", "leave", eventdata );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_oberdeck", "seq01");
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_oberdeck", "seq02");
			
		}
		
		// conditions
		private bool transition_transition4_cond( object eventdata )
		{
			// The string == comparison is ordinal and exact, so a name in different case fails.
			// Null fails, and a non-string object throws InvalidCastException.
			return ((( string ) eventdata  == "scenes_a07_nebendeck" ));
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
					
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				case "transition_transition4_action":
					return new ActionDelegate(transition_transition4_action);
					
				default:
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition4_cond":
					return new ConditionDelegate(transition_transition4_cond);
					
				default:
					return null;
			}
		}
		#endregion
	}
}
