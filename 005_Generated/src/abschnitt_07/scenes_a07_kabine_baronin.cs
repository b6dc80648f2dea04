/*
 * Scene logic that sends enter and leave to its own asset with null data, dropping the event data
 * it receives. A third transition enqueues seq01 and notifies two item assets. The three actions
 * are exposed by name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class scenes_a07_kabine_baronin : LogicBase
	{
		private void transition_transition3_action( object eventdata )
		{
            SendToAsset("scenes_a07_kabine_baronin", "enter", null);
			
		}
		
		private void transition_transition4_action( object eventdata )
		{
            SendToAsset("scenes_a07_kabine_baronin", "leave", null);
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			EnqueueSequence("scenes_a07_kabine_baronin", "seq01");
			// Both messages go to other assets: notiz_gelesen to the schreibblock item and
			// activate to the nachricht item. Both are sent right after seq01 is queued.
			SendToAsset( "items_a07_kabine_baronin_schreibblock", "notiz_gelesen", null );
			SendToAsset( "items_a07_kabine_baronin_nachricht", "activate", null );
			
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
