/*
 * Handlers for the scenes_a01_zeitung scene. One sends enter and one sends leave to the scene
 * itself, both forwarding the incoming event as payload. GetActionDelegate exposes them by exact
 * method name, while GetConditionDelegate exposes nothing.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_zeitung".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_zeitung : LogicBase
	{
		private void transition_undefined2_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_zeitung","enter",eventdata);
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			// Forwards eventdata, unlike the leave handlers of the other scenes here, which send
			// null.
			SendToAsset("scenes_a01_zeitung","leave",eventdata);
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
			case "transition_undefined3_action":
				return new ActionDelegate(this.transition_undefined3_action);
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
