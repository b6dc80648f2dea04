/*
 * Handlers for the scenes_a01_transportwagon scene. Two send enter and leave to the scene itself
 * without payload, and three play seq01, seq02 and seq03 directly rather than enqueueing them.
 * GetActionDelegate hands out these five by exact method name, and GetConditionDelegate none.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_transportwagon".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_transportwagon : LogicBase
	{
		private void transition_undefined8_action (Object eventdata)  
		{
			// Unlike the enter handler of scenes_a01_uebergang, this sends null instead of the
			// incoming event.
			SendToAsset("scenes_a01_transportwagon","enter", null);
		}

		private void transition_undefined9_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_transportwagon","leave", null);
		}

		private void transition_undefined_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_transportwagon","seq01");
		}

		private void transition_undefined4_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_transportwagon","seq02");
		}

		private void transition_undefined5_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_transportwagon","seq03");
		}


		/// <summary>
		/// Creates a new delegate per call. Unknown or null names return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined8_action":
				return new ActionDelegate(this.transition_undefined8_action);
			case "transition_undefined9_action":
				return new ActionDelegate(this.transition_undefined9_action);
			case "transition_undefined_action":
				return new ActionDelegate(this.transition_undefined_action);
			case "transition_undefined4_action":
				return new ActionDelegate(this.transition_undefined4_action);
			case "transition_undefined5_action":
				return new ActionDelegate(this.transition_undefined5_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// Has no cases, so every name returns null.
		/// </summary>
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
