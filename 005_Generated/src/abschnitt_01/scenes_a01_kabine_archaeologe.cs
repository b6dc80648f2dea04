/*
 * Handlers for the scenes_a01_kabine_archaeologe scene. Two send enter and leave to the scene
 * itself with no payload, two play seq01 or seq02, and one sends dialog to characters_archaeologe.
 * GetActionDelegate exposes them by exact name, and there are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_kabine_archaeologe".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_kabine_archaeologe : LogicBase
	{
		private void transition_undefined4_action (Object eventdata)  
		{
			// Sends null rather than the incoming event, unlike the enter handlers of
			// scenes_a01_grossraumwagon and scenes_a01_salonwagen, which forward it.
			SendToAsset("scenes_a01_kabine_archaeologe","enter", null);
		}

		private void transition_undefined5_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_kabine_archaeologe","leave", null);
		}

		private void transition_undefined_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_kabine_archaeologe","seq01");
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			SendToAsset("characters_archaeologe","dialog", null);
		}

		private void transition_undefined6_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_kabine_archaeologe","seq02");
		}


		/// <summary>
		/// Each call builds a new ActionDelegate. Unmatched or null names return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined4_action":
				return new ActionDelegate(this.transition_undefined4_action);
			case "transition_undefined5_action":
				return new ActionDelegate(this.transition_undefined5_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined3_action":
				return new ActionDelegate(this.transition_undefined3_action);
			case "transition_undefined6_action":
				return new ActionDelegate(this.transition_undefined6_action);
			default:
				return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			default:
				return null;
			}
		}
	}
}
