/*
 * Scene logic for scenes_a07_salon, with seven transition actions and one condition. Enter and
 * leave are sent to the scene's own asset with null data. Five actions enqueue sequences, and
 * seq02 and seq03 are each reachable from two different transitions. The single condition checks
 * whether characters_ermittler is in its salon state.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_salon : LogicBase
	{
		private void transition_transition7_action( object eventdata )
		{
			SendToAsset( "scenes_a07_salon", "enter", null );
			
		}
		
		private void transition_transition8_action( object eventdata )
		{
			SendToAsset( "scenes_a07_salon", "leave", null );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			// Shares its base name with transition_transition_cond, the only condition this class
			// offers.
			EnqueueSequence("scenes_a07_salon", "seq01");
			
		}
		
		private void transition_transition1_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_salon", "seq02");
			
		}
		
		private void transition_transition2_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_salon", "seq03");
			
		}
		
		private void transition_transition6_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_salon", "seq02");
			
		}
		
		private void transition_undefined_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_salon", "seq03");
			
		}
		
		// conditions
		private bool transition_transition_cond( object eventdata )
		{
			// Unlike the string-matching guards of the deck scenes, this one ignores eventdata and
			// asks for another asset's current state, so its result depends on where that
			// character is when the condition is evaluated.
			return ( AssetInState( "characters_ermittler", "salon" ) );
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition7_action":
					return new ActionDelegate(transition_transition7_action);
					
				case "transition_transition8_action":
					return new ActionDelegate(transition_transition8_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
					
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
					
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
					
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
					
				default:
					// Seven names resolve; any other returns null.
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition_cond":
					return new ConditionDelegate(transition_transition_cond);
					
				default:
					return null;
			}
		}
		#endregion
	}
}
