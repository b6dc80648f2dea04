/*
 * Scene logic for scenes_a07_nebendeck. It forwards enter and leave to its own asset with the
 * received event data, and enqueues seq01 on a guarded transition. The guard passes only when the
 * event data names scenes_a07_oberdeck, mirroring the oberdeck scene's guard that names this
 * scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_nebendeck : LogicBase
	{
		private void transition_transition3_action( object eventdata )
		{
			SendToAsset( "scenes_a07_nebendeck", "enter", eventdata );
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
			SendToAsset( "scenes_a07_nebendeck", "leave", eventdata );
			
		}
		
		private void transition_transition5_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_nebendeck", "seq01");
			
		}
		
		// conditions
		private bool transition_transition5_cond( object eventdata )
		{
			// Example: "scenes_a07_oberdeck" gives true, "scenes_a07_salon" gives false and null
			// gives false, while a non-string object makes the cast throw.
			return ((( string ) eventdata  == "scenes_a07_oberdeck" ));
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
					
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
					
				default:
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition5_cond":
					return new ConditionDelegate(transition_transition5_cond);
					
				default:
					return null;
			}
		}
		#endregion
	}
}
