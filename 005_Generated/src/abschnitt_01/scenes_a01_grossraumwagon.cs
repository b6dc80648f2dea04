/*
 * Handlers for the scenes_a01_grossraumwagon scene. Some send enter or leave to the scene itself,
 * others play or enqueue its sequences, and the leave transition also notifies characters_geiger
 * and two items. Two _cond methods test the event payload against a fixed string id and are handed
 * out by GetConditionDelegate, while the actions come from GetActionDelegate.
 */
using GalsaNia.CSharpDataBinding;
using System;

/// <summary>
/// Defines game logic for the asset type "scene", asset name "a01_grossraumwagon".
/// </summary>
namespace Generated.abschnitt_01
{
	[Serializable()]
	public class scenes_a01_grossraumwagon : LogicBase
	{
		private void transition_undefined2_action (Object eventdata)  
		{
			SendToAsset("scenes_a01_grossraumwagon","enter",eventdata);
		}

		private void transition_undefined3_action (Object eventdata)  
		{
			// Sends leave to the scene first, then zurueck, szene_verlassen and geiger_zurueck to
			// the other three assets, all without payload.
			SendToAsset("scenes_a01_grossraumwagon","leave", null);
			SendToAsset("characters_geiger","zurueck", null);
			SendToAsset("items_a01_grossraumwagon_fenster","szene_verlassen", null);
			SendToAsset("items_a01_grossraumwagon_geigenkoffer","geiger_zurueck", null);
		}

		private void transition_undefined11_action (Object eventdata)  
		{
			PlaySequence("scenes_a01_grossraumwagon","seq06");
		}

		private void transition_undefined7_action (Object eventdata)  
		{
			EnqueueSequence("scenes_a01_grossraumwagon","seq01");
		}

		private void transition_undefined12_action (Object eventdata)  
		{
			EnqueueSequence("scenes_a01_grossraumwagon","seq02");
		}

		private void transition_undefined8_action (Object eventdata)  
		{
			// Sends start to characters_archaeologe before queueing seq04.
			SendToAsset("characters_archaeologe","start", null);
			EnqueueSequence("scenes_a01_grossraumwagon","seq04");
		}

		/// <summary>
		/// True only when the payload is the string scenes_a01_salonwagen. A null payload gives
		/// false, and a non-string payload makes the cast throw InvalidCastException.
		/// </summary>
		private bool transition_undefined11_cond (Object eventdata) 
		{
			return (string)eventdata == "scenes_a01_salonwagen";
		}

		private bool transition_undefined8_cond (Object eventdata) 
		{
			return (string)eventdata == "shot_gang_kabinen";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined2_action":
				return new ActionDelegate(this.transition_undefined2_action);
			case "transition_undefined3_action":
				return new ActionDelegate(this.transition_undefined3_action);
			case "transition_undefined11_action":
				return new ActionDelegate(this.transition_undefined11_action);
			case "transition_undefined7_action":
				return new ActionDelegate(this.transition_undefined7_action);
			case "transition_undefined12_action":
				return new ActionDelegate(this.transition_undefined12_action);
			case "transition_undefined8_action":
				return new ActionDelegate(this.transition_undefined8_action);
			default:
				return null;
			}
		}
		
		/// <summary>
		/// Lists only the two condition methods. Any other name, null included, returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			case "transition_undefined11_cond":
				return new ConditionDelegate(this.transition_undefined11_cond);
			case "transition_undefined8_cond":
				return new ConditionDelegate(this.transition_undefined8_cond);
			default:
				return null;
			}
		}
	}
}
