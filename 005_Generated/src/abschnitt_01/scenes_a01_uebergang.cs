/*
 * Handlers for the scenes_a01_uebergang scene. Enter forwards the incoming event to the scene, two
 * handlers enqueue seq01 and seq02, and one plays enterSequence01. The single condition,
 * transition_undefined6_cond, shares its name stem with that play handler and checks for the
 * scenes_a01_salonwagen id.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_uebergang".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_uebergang : LogicBase
	{
		private void transition_undefined8_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_uebergang","enter",eventdata);
		}

		private void transition_undefined2_action (Object eventdata)  
		{
			EnqueueSequence("scenes_a01_uebergang","seq01");
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			EnqueueSequence("scenes_a01_uebergang","seq02");
		}

		private void transition_undefined6_action (Object eventdata)  
		{
			// Plays at once rather than enqueueing, in contrast to the two seq handlers above.
			PlaySequence("scenes_a01_uebergang","enterSequence01");
		}

		private bool transition_undefined6_cond (Object eventdata) 
		{
			// True only for the exact string scenes_a01_salonwagen. Null gives false, and a
			// non-string payload throws InvalidCastException.
			return (string)eventdata == "scenes_a01_salonwagen";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined8_action":
				return new ActionDelegate(this.transition_undefined8_action);
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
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
			case "transition_undefined6_cond":
				return new ConditionDelegate(this.transition_undefined6_cond);
			default:
				return null;
			}
		}
	}
}
