/*
 * Scene logic for scenes_a07_krankenstation. Enter and leave go to the scene's own asset with null
 * data. One transition enqueues seq01, another plays seq02 directly, and a third sets the scene's
 * arzt_weg property to true. GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_krankenstation : LogicBase
	{
		private void transition_transition3_action( object eventdata )
		{
			SendToAsset( "scenes_a07_krankenstation", "enter", null );
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "scenes_a07_krankenstation", "leave", null );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_krankenstation", "seq01");
			
		}
		
		private void transition_undefined_action( object eventdata )
		{
			// In this class arzt_weg is only ever set to true; nothing here resets it.
			SetProperty( "scenes_a07_krankenstation", "arzt_weg", true );
			
		}
		
		private void transition_undefined1_action( object eventdata )
		{
            // Unlike seq01, seq02 is played with PlaySequence instead of being enqueued.
            PlaySequence("scenes_a07_krankenstation", "seq02");
          
			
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
					
				case "transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
					
				case "transition_undefined1_action":
					return new ActionDelegate(transition_undefined1_action);
					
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
